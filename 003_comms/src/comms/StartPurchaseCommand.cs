/*
 * Tells the server a store purchase of a bundle is starting. It sends the bundle id, the platform
 * store type and the current server time, and changes nothing locally.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    class StartPurchaseCommand : WolfServiceCommand
    {
        private InAppPurchaseBundle bundle;

        // for deserializing
        public StartPurchaseCommand()
        {
        }

        public static void CreateAndEnqueue(InAppPurchaseBundle bundle)
        {
            // Queued without an early flush.
            Session.Instance.Network.Enqueue(new StartPurchaseCommand()
            {
                bundle = bundle
            });
        }

        override protected void Execute(WolfServiceReq req)
        {
            // create command
            req.startPurchase = new ReqStartPurchase()
            {
                bundleId = bundle.id,
                storeType = WolfIAP.GetStoreType(),
                purchaseTime = ServerTime.Instance.GetCurrentTimeLong()
            };

            // note: no local stuff
        }
    }
}
