// Part of the stand-in for the game's server (see Server.cs): shop, purchases and promo codes.
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace GameServer
{
	/// <summary>
	/// No purchase is ever valid here (there is no store behind it), and the stand-in knows no
	/// promo code, so every code is invalid.
	/// </summary>
	public partial class GameService
	{
		private void RegisterShop()
		{
			On(ReqRepType.RedeemPromoCode, RedeemPromoCode);
			On(ReqRepType.SetInAppPurchaseTimelines, SetInAppPurchaseTimelines);
			On(ReqRepType.StartPurchase, StartPurchase);
			On(ReqRepType.ConsumePurchase, c => c.resp.consumePurchase = new RespConsumePurchase { result = PurchaseResult.REJECTED, retry = false, bug = false });
		}

		private void RedeemPromoCode(Call c)
		{
			if (c.req.redeemPromoCode == null || string.IsNullOrEmpty(c.req.redeemPromoCode.code))
			{
				c.Fail("No code given");
				return;
			}
			c.resp.redeemPromoCode = new RespRedeemPromoCode { result = RespRedeemPromoCode.RedeemPromoCodeResult.InvalidCode };
		}

		private void SetInAppPurchaseTimelines(Call c)
		{
			c.State.profileExtra.timelineStatuses.Clear();
			if (c.req.setInAppPurchaseTimelines != null)
			{
				c.State.profileExtra.timelineStatuses.AddRange(c.req.setInAppPurchaseTimelines.timers);
			}
			c.resp.setInAppPurchaseTimelines = new RespSetInAppPurchaseTimelines();
		}

		/// <summary>
		/// The bundle the player starts to buy must be one of the config's.
		/// </summary>
		private void StartPurchase(Call c)
		{
			string bundleId = c.req.startPurchase != null ? c.req.startPurchase.bundleId : null;
			if (!Cfg.inAppPurchaseBundles.Exists(b => b.id == bundleId))
			{
				c.Fail("No bundle " + bundleId);
				return;
			}
			c.resp.startPurchase = new RespStartPurchase();
		}
	}
}
