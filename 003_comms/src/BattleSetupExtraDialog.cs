/*
 * Dialog that closes itself when its back or close button is clicked.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class BattleSetupExtraDialog : BaseDialog {
	public virtual void Awake() {
		Dialog.BackClicked = () => {
			Close();
		};
		Dialog.CloseClicked = () => {
			Close();
		};
	}
}
