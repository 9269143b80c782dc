/*
 * Redeems a store purchase with the server. CreateAndExecute shows a quick-load transition and
 * runs the command's Execute coroutine immediately instead of queuing it, and isRPC is always
 * true. Execute sends the serialized receipt and store type and notifies WolfIAP of the consume.
 * HandleResponse releases the lock, runs the base handler, consumes the product through OpenIAB,
 * and then either completes the purchase or shows a failure dialog.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;


namespace comms
{
    class ConsumePurchaseCommand : WolfServiceCommand
    {
        private OnePF.Purchase purchase;
        private Transition.Lock transitionLock;

        internal override bool isRPC
        {
            get {  return true; }
        }

        public ConsumePurchaseCommand()
        {
        }

        /**
         * This must be done synchronously
         */
        public static void CreateAndExecute(OnePF.Purchase purchase)
        {
            ConsumePurchaseCommand cmd = new ConsumePurchaseCommand();
            cmd.purchase = purchase;
            cmd.transitionLock = Transition.Show(TransitionType.QuickLoad);
            
            WolfServiceResult result = new WolfServiceResult();
            Session.Instance.StartCoroutine(cmd.Execute(result));
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.consumePurchase = new ReqConsumePurchase()
            {
                receiptJson = purchase.Serialize(),
                storeType = WolfIAP.GetStoreType(),
            };
            WolfIAP.OnConsume(purchase.Sku);
        }
        
        /// <summary>
        /// The product is consumed with the store before the result is checked, so it is consumed
        /// whether or not the server accepted it.
        /// </summary>
        internal override void HandleResponse(WolfServiceResp resp)
        {
            transitionLock.Release();
            base.HandleResponse(resp);

            OnePF.OpenIAB.consumeProduct(purchase);
            
            if (resp.consumePurchase.result == PurchaseResult.ACCEPTED)
            {
                WolfIAP.OnConsumeFinished(purchase.Sku, resp.consumePurchase);
            }
            else
            {
                // The failure dialog's only button restarts the app.
                BasicDialog.DialogData data = new BasicDialog.DialogData("title-headline-2")
                {
                    Title = Lang.Tran("iap-purchase-validation-failed-title", "Your Purchase"),
                    Headline = Lang.Tran("iap-purchase-validation-failed-headline", "Sorry!"),
                    Body = Lang.Tran("iap-purchase-validation-failed", "Purchase validation failed"),
                    Buttons = new Dictionary<string, Action>() { {Lang.Tran("button-continue", "Continue"), () => { App.Instance.Restart(); } }}
                };
                BasicDialog.Show(data);
            }
        }
    }
}
