/*
 * Sends a promo code to the server straight away through Execute with callbacks, not through the
 * network queue, and reports the outcome to the caller.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;

namespace comms
{
	class RedeemPromoCode : WolfServiceCommand
	{
		private string code;

		public static RedeemPromoCode Send(string code, Action<RespRedeemPromoCode.RedeemPromoCodeResult?> onResult)
		{
			var cmd = new RedeemPromoCode() { code = code };
			cmd.Execute(resp =>
			{
				// A response without a redeem payload falls back to the enum's default value,
				// while the failure callback passes null, so null means no response at all.
				var redeemPromoCodeResult = resp.redeemPromoCode != null ? resp.redeemPromoCode.result : default(RespRedeemPromoCode.RedeemPromoCodeResult);
				onResult(redeemPromoCodeResult);
				// Only an exact Ok counts as success for analytics, and the code itself is logged
				// as the item.
				Analytics.TrackEvent( redeemPromoCodeResult == RespRedeemPromoCode.RedeemPromoCodeResult.Ok ? "promocode.success" : "promocode.fail" , new Dictionary<string, string>(){{"ig_item", code}});
			}, () => onResult(null));
			return cmd;
		}

		protected override void Execute(WolfServiceReq req)
		{
			req.redeemPromoCode = new ReqRedeemPromoCode();
			req.redeemPromoCode.code = code;
		}
	}
}
