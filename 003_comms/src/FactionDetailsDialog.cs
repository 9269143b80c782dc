/*
 * Shows one faction's details above the faction picker and commits the choice. Setup fills the
 * title, the details panel, the faction-specific children and the button text, then plays a
 * welcome sound. Both click handlers enqueue a command, close the parent picker, send the player
 * to the home world, and close this dialog.
 */
using UnityEngine;

using com.torvinex.wolf.config;
using comms;

public class FactionDetailsDialog : BaseDialog
{
	[SerializeField]
	private FactionDetails details;

	[SerializeField]
	private ButtonSymbol confirmButton;

	private BaseDialog parent;

	private FactionConfig faction;

	private FactionSpecificComponent[] specific;

	private void Awake()
	{
		// These components are collected once here, so children added later are not switched by
		// Setup.
		this.specific = base.GetComponentsInChildren<FactionSpecificComponent>();
	}

	public void Setup(FactionConfig faction, BaseDialog parent)
	{
		this.parent = parent;
		this.faction = faction;
		string title = Lang.Tran(faction.name, null);
		Dialog.Title = title;
		if (this.details != null)
		{
			this.details.Setup(faction);
		}
		if (this.specific != null && this.specific.Length > 0)
		{
			FactionUtils.Factions faction2 = FactionUtils.ResolveFaction(faction);
			for (int i = 0; i < this.specific.Length; i++)
			{
				this.specific[i].SetForFaction(faction2);
			}
		}
		if (this.confirmButton)
		{
			this.confirmButton.SetText(Lang.Tran(faction.joinButtonText, null), 0);
		}
		string audio = faction.audioPrefix + "welcome";
		Sound.PostEvent(audio, null, false);
	}

	/// <summary>
	/// The only difference from ConfirmClicked is that this enqueues SelectFactionCommand instead
	/// of ConfirmFactionCommand.
	/// </summary>
	public void SelectClicked()
	{
		SelectFactionCommand.CreateAndEnqueue(this.faction);
		if (this.parent)
		{
			this.parent.Close();
		}
		Session.Instance.Scenes.GoToHomeWorld(null);
		this.Close();
	}

	public void ConfirmClicked()
	{
		ConfirmFactionCommand.CreateAndEnqueue(this.faction);
		if (this.parent)
		{
			this.parent.Close();
		}
		Session.Instance.Scenes.GoToHomeWorld(null);
		this.Close();
	}
}
