/*
 * Sends an entered promo code to the server, showing a spinner while it waits, then closes on
 * success or opens an error dialog otherwise.
 */
using UnityEngine;
using com.torvinex.wolf.commands;

public class PromoCodeEntryDialog : BaseDialog 
{
	[SerializeField]
	private UIInput codeEntry;

	[SerializeField]
	private GameObject loadingSpinner;

	[SerializeField]
	private ButtonSymbol submitButton;

	[SerializeField]
	private PromoCodeErrorDialog errorDialogPrefab;

	protected override void Start()
	{
		base.Start();
		SetLoading(false);
	}

	public void SubmitCode()
	{
		// Empty or whitespace-only input is ignored and nothing is sent.
		if (codeEntry.value != null && codeEntry.value.Trim().Length > 0)
		{
			SetLoading(true);
			comms.RedeemPromoCode.Send(codeEntry.value, result => {
				// A null result is treated as a network failure; any result other than Ok restores
				// the submit button and shows the reason.
				if (result == null || result.Value != RespRedeemPromoCode.RedeemPromoCodeResult.Ok){
					SetLoading(false);
					var dialog = RootUI.AddDialogPrefab<PromoCodeErrorDialog>(errorDialogPrefab.gameObject);
					if (result != null) {
						dialog.Setup(result.Value);
					} else {
						dialog.SetupNetworkFail();
					}
				} else {
					Close();
				}
			});
		}
	}

	private void SetLoading(bool loading)
	{
		GameObjectUtils.SetActiveIfExists(submitButton, !loading);
		GameObjectUtils.SetActiveIfExists(loadingSpinner, loading);
	}
}
