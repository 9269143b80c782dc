/// <summary>
/// What the player is shown when a request could not reach the server.
/// </summary>
public static class OfflineUtils
{
	/// <summary>
	/// The game cannot go on without the server: a non-critical incident restarts the app and then
	/// tells the player, whose Retry logs in again. A disconnect already reported keeps its own
	/// message (only the first incident is kept).
	/// </summary>
	public static void ShowOfflineDialog()
	{
		App.Instance.Errors.ThrowNonCritical(
			Lang.Tran("dialog-offline", "You appear to be offline. Please check your internet connection and try again."),
			Lang.Tran("error-dialog-Retry", "Retry"));
	}

	/// <summary>
	/// A donation to an alliance project could not be sent; the game goes on.
	/// </summary>
	public static void ShowDonationOfflineFail()
	{
		BasicDialog.Show(new BasicDialog.DialogData(BasicDialog.DialogType.OneButton)
		{
			Title = Lang.Tran("donation-offline-title", "Error"),
			Headline = Lang.Tran("donation-offline-headline", "Sorry!"),
			Body = Lang.Tran("donation-offline-desc", "You are offline and your donation could not be sent. Please check your internet connection and try again.")
		});
	}
}
