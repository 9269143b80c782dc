/*
 * Fills the error label from a translation key built from the result name, so Ok becomes
 * promocode-error-ok, or from a network-error key.
 */
using UnityEngine;
using com.torvinex.wolf.commands;

public class PromoCodeErrorDialog : BaseDialog {

	[SerializeField]
	private UILabel reason;

	public void Setup(RespRedeemPromoCode.RedeemPromoCodeResult value)
	{
		reason.text = Lang.Tran("promocode-error-" + value.ToString().ToLower());
	}

	public void SetupNetworkFail()
	{
		reason.text = Lang.Tran("promocode-network-error");
	}
}
