using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    /// <summary>
    /// Buys a chest from the shop: the cost is spent when the request is built, the server grants
    /// the chest (as a reward that arrives with the response) and the chest screen opens so the
    /// player can open it.
    /// </summary>
    public class BuyChestCommand : WolfServiceCommand
    {
        private ShopChestItem chest;

        // required for deserializing
        public BuyChestCommand()
        {
        }

        public static Coroutine StartCoroutine(ShopChestItem chest)
        {
            BuyChestCommand cmd = new BuyChestCommand()
            {
                chest = chest
            };
            return Session.Instance.StartCoroutine(cmd.BuyChestCoroutine());
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.buyChest = new ReqBuyChest()
            {
                shopChestId = chest.id
            };

            if (ConfigUtils.HasCost(chest.cost))
            {
                Session.Instance.Profile.Resources.Spend(chest.cost);
                Session.Instance.Reminders.Invalidate();
            }

            Analytics.TrackEvent("ig.buy", new Dictionary<string, string>()
            {
                { "ig_item", chest.id },
                { "ig_item_quantity", "1" },
                { "ig_currency_type_spend", chest.cost != null ? chest.cost.type.ToString() : string.Empty },
                { "ig_currency_quantity_spend", chest.cost != null ? chest.cost.amount.ToString() : "0" },
                { "ig_item_group", "chest" }
            });
        }

        private IEnumerator BuyChestCoroutine()
        {
            Transition.Lock transition = Transition.Show(TransitionType.QuickLoad);
            WolfServiceResult result = new WolfServiceResult();
            yield return Session.Instance.StartCoroutine(Execute(result));
            transition.Release();

            if (DeviceSettings.MockedComms)
            {
                // Offline play has no server to grant the chest, so it goes into the inventory here.
                StashMockedChest();
            }
            else if (result.Offline || result.Response == null || result.Response.buyChest == null)
            {
                OfflineUtils.ShowOfflineDialog();
                yield break;
            }

            Session.Instance.Scenes.ShowSpaceBridgeDialog();
        }

        private void StashMockedChest()
        {
            List<string> chestIds = new List<string>(chest.chestIds);
            if (chestIds.Count == 0)
            {
                return;
            }

            Session.Instance.Profile.Inventory.add(new BaseRewardTO()
            {
                ChestReward = new ChestRewardTO()
                {
                    chestId = chestIds[Random.Range(0, chestIds.Count)],
                    quantity = 1
                }
            });
        }
    }
}
