/*
 * The join button hands off to elite mode's main dialog.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class EliteModeInviteDialog : BaseDialog {

	public void JoinClicked()
	{
		Session.Instance.Contests.EliteMode.ShowMainDialog();
	}
	
}
