/*
 * Consumes an in-app purchase bundle through an admin command, or locally when comms are mocked.
 * The mocked path consumes at once, posts one reward notification per bundle item and reports an
 * accepted result. The online path shows a quick-load transition, sends the request, and on
 * acceptance reports the result and polls before releasing the transition. Offline without
 * mocking, it only shows a dialog.
 */
using System;
using com.torvinex.wolf.admin;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    public class DebugConsumePurchaseCommand : AdminServiceCommand
    {
        private InAppPurchaseBundle bundle;

        /// <summary>
        /// Private, so instances come only from CreateAndExecute.
        /// </summary>
        private DebugConsumePurchaseCommand(InAppPurchaseBundle bundle)
        {
            this.bundle = bundle;
        }

        public static void CreateAndExecute(InAppPurchaseBundle bundle)
        {
            if (DeviceSettings.MockedComms)
            {
                DoConsume(bundle);
                // File-time ticks seed the ids, and each item takes two of them. For example, a
                // start of N gives notification offlineN and reward offlineN+1, and the next item
                // uses N+2 and N+3, keeping ids distinct within one call.
                var idIterator = (DateTime.Now).ToFileTimeUtc();
                foreach (var item in bundle.items)
                {
                    Session.Instance.Notifications.Add(new NotificationTO
                    {
                        type = NotificationType.Reward,
                        id = "offline" + idIterator++,
                        reward = new RewardTO
                        {
                            id = "offline" + idIterator++,
                            rewardTemplate = item.inAppPurchaseBundleItemTO.reward
                        }
                    }, NotificationPeriod.Live);
                }
                WolfIAP.OnConsumeFinished(bundle.inAppPurchaseBundleTO.sku, new RespConsumePurchase
                {
                    bundleId = bundle.id,
                    result = PurchaseResult.ACCEPTED,
                    bug = false,
                    retry = false
                });
            }
            else
            {
                if (Session.Instance.Network.IsOnline())
                {
                    Transition.Lock transitionLock = Transition.Show(TransitionType.QuickLoad);

                    // Every branch of this callback releases the transition lock, including both
                    // the success and failure callbacks of the follow-up poll.
                    new DebugConsumePurchaseCommand(bundle).Execute(resp =>
                    {
                        if (resp.debugConsumePurchase != null)
                        {		
                            Logger.InfoCh(LogChannel.Comms, "Consume status=", resp.status, "bug=", resp.debugConsumePurchase.bug, "result=", resp.debugConsumePurchase.result, "retry=", resp.debugConsumePurchase.retry);
                            // Only an ACCEPTED result reaches WolfIAP.OnConsumeFinished on this
                            // path. Other results, or a missing debugConsumePurchase, just log and
                            // release.
                            if (resp.debugConsumePurchase.result == PurchaseResult.ACCEPTED)
                            {
                                WolfIAP.OnConsumeFinished(bundle.inAppPurchaseBundleTO.sku, resp.debugConsumePurchase);

                                new PollCommand().Execute(response =>
                                {                        
                                    transitionLock.Release();
                                }, () =>
                                {
                                    transitionLock.Release();
                                });
                            }
                            else
                            {
                                transitionLock.Release();
                            }
                        }
                        else
                        {
                            Logger.InfoCh(LogChannel.Comms, "Consume status=", resp.status, resp.debugConsumePurchase);
                            transitionLock.Release();
                        }
                    });
                }
                else
                {

                    BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
                    {
                        Title = Lang.Tran("bundle-offline-title", "Error"),
                        Headline = Lang.Tran("bundle-offline-headline", "Sorry!"),
                        Body = Lang.Tran("bundle-offline-desc", "You are offline and we can't consume your bundle, please check your internet connection and try again.")
                    });
                }
            }
        }

        protected override AdminReqRepType Type()
        {
            return AdminReqRepType.DebugConsumePurchase;
        }

        /// <summary>
        /// Building the request also consumes the SKU locally through DoConsume, before the server
        /// replies.
        /// </summary>
        protected override void Execute(AdminReq req)
        {
            var profile = Session.Instance.Profile;
            req.debugConsumePurchase = new ReqDebugConsumePurchase
            {
                bundleId = bundle.id,
                storeType = WolfIAP.GetStoreType(),
                clide = profile.Clide
            };

            DoConsume(bundle);
        }

        /// <summary>
        /// Shared by the mocked path and by request building, so both consume by the bundle's SKU.
        /// </summary>
        private static void DoConsume(InAppPurchaseBundle bundle)
        {
            WolfIAP.OnConsume(bundle.inAppPurchaseBundleTO.sku);
        }
    }
}
