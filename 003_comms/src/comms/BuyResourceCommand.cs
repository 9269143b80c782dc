/*
 * Exchanges one resource for another. When the queued command executes, it spends and adds the
 * resources on the local profile at once, attaches the purchase to the request and records an
 * analytics purchase event.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;

namespace comms
{
    internal class BuyResourceCommand : WolfServiceCommand
    {
        private ResourceTO purchaseResource;

        private ResourceTO spendResource;

        private string transactionTrackingId;

        private string transactionItemId;

        public BuyResourceCommand()
        {
        }

        public static void CreateAndEnqueue(ResourceTO purchaseResource, ResourceTO spendResource, string transactionTrackingId = null, string itemId = null)
        {
            Session.Instance.Network.Enqueue(new BuyResourceCommand
            {
                purchaseResource = purchaseResource,
                spendResource = spendResource,
                transactionTrackingId = transactionTrackingId,
                transactionItemId = itemId
            });
        }

        protected override void Execute(WolfServiceReq req)
        {
            var user = Session.Instance.Profile;
            
            // With no profile, nothing is changed or attached to the request and only a warning is
            // logged.
            if (user != null) {
                var reqBuyResource = new ReqBuyResource
                {
                    purchaseResource = purchaseResource,
                    spendResource = spendResource
                };
                
                // Local balances change while the request is built, before any server response.
                // For example, spending 10 of one type for 500 of another lowers the first by 10
                // and raises the second by 500.
                user.Resources.Spend(reqBuyResource.spendResource.type, reqBuyResource.spendResource.amount);
                user.Resources.Add(reqBuyResource.purchaseResource.type, reqBuyResource.purchaseResource.amount);
                
                req.buyResource = reqBuyResource;
                
                // ig_item uses the given item id when one is present, and otherwise the purchased
                // resource type's name.
                var eventData = new System.Collections.Generic.Dictionary<string, string> {
                    { "ig_item", string.IsNullOrEmpty(transactionItemId) ? purchaseResource.type.ToString() : transactionItemId },
                    { "ig_item_currency_type", purchaseResource.type.ToString() },
                    { "ig_item_quantity", purchaseResource.amount.ToString() },
                    { "ig_currency_type_spend", spendResource.type.ToString() },
                    { "ig_currency_quantity_spend", spendResource.amount.ToString() },
                    { "ig_item_group", "resource" }
                };
                
				// transaction_id is added only when a tracking id was supplied.
				if(!System.String.IsNullOrEmpty(transactionTrackingId)) {				
					eventData["transaction_id"] = transactionTrackingId;
				}
				
				Analytics.TrackEvent("ig.buy", eventData);
            }
            else {
                Logger.WarnCh(LogChannel.Comms, "Executed BuyResourceCommand but owner's profile is null.");
            }
        }
    }
}
