/*
 * Describes a forced upgrade as an error incident. It shows the translated "upgrade required"
 * message in a dialog whose single Continue button opens the stored upgrade URL.
 */
namespace comms
{
	using System;
	using System.Collections.Generic;

	public class UpgradeRequiredErrorIncident : ErrorIncident
	{
		private string upgradeUrl;
		
		public UpgradeRequiredErrorIncident( string upgradeUrl ) : base( 0, Lang.Tran("gateway-upgrade-required", "Upgrade required."))
		{
			this.upgradeUrl = upgradeUrl;
		}
		
		public override void Show()
		{
			Analytics.TrackEvent("forceupgrade");
			var dlg = BasicDialog.Show( FriendlyMessage, new Dictionary<string, Action>() { { Lang.Tran("error-dialog-Continue", "Continue"), () => {
				UnityEngine.Application.OpenURL( upgradeUrl );
			} } } );
			// The dialog stays open after the button is clicked, so the user cannot dismiss it and
			// carry on.
			dlg.CloseOnClick = false;
		}
	}
}
