/*
 * Shows the kingdoms recommended to a player who has none, and offers search and founding. Start
 * wires the buttons, binds the table to the alliances list, then asks the server for
 * recommendations. The reply refills that list and sets the status message. Founding asks for a
 * name within the configured length limits, pays the creation cost through Requirements.Act, and
 * only then sends the create request and closes.
 */
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

/// <summary>
/// For a player without a kingdom: the kingdoms the server recommends (tap one to see it and ask
/// to join), a search, and founding a kingdom of one's own for the creation cost.
/// </summary>
public class JoinAllianceDialog : BaseDialog
{
	public SAPooledUITable Table;
	public AllianceRecommendedItem ItemPrefab;
	public UILabel ScreenMessage;
	public ButtonSymbol SearchButton;
	public ButtonSymbol CreateButton;
	public ResourceAmountSymbol CreateCost;

	/// <summary>
	/// The table is bound to this list in Start, and HandleRecommendations refills the same list
	/// instance rather than replacing it.
	/// </summary>
	private readonly List<AllianceTO> alliances = new List<AllianceTO>();

	public static JoinAllianceDialog Show()
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.findAllianceDialog);
		return prefab ? RootUI.AddDialogPrefab<JoinAllianceDialog>(prefab) : null;
	}

	protected override void Start()
	{
		base.Start();
		if (Table && ItemPrefab)
		{
			Table.Populate(ItemPrefab, alliances, (item, alliance) => item.Set(alliance));
		}
		if (SearchButton)
		{
			SearchButton.ResetOnClick(btn => SearchAllianceDialog.Show());
		}
		if (CreateButton)
		{
			CreateButton.ResetOnClick(btn => AskName());
		}
		if (CreateCost)
		{
			CreateCost.SetCost(Config.Shared.globals.allianceCreateCost, false);
		}

		PopulateUtil.Activate(ScreenMessage, Lang.Tran("loading", "Loading..."));
		new comms.GetAllianceRecommendationsCommand().Execute(HandleRecommendations, HandleOffline);
	}

	private void HandleRecommendations(WolfServiceResp resp)
	{
		// The reply can arrive after the dialog has been destroyed, and Unity's boolean check on
		// the destroyed object stops the update in that case.
		if (!this)
		{
			return;
		}
		alliances.Clear();
		if (resp != null && resp.getAllianceRecommendations != null)
		{
			alliances.AddRange(resp.getAllianceRecommendations.alliances);
		}
		if (alliances.Count == 0)
		{
			PopulateUtil.Activate(ScreenMessage, Lang.Tran("alliance-recommended-none", "No kingdoms to suggest. Search or found your own!"));
		}
		else
		{
			GameObjectUtils.SetActiveIfExists(ScreenMessage, false);
		}
	}

	private void HandleOffline()
	{
		if (this)
		{
			PopulateUtil.Activate(ScreenMessage, Lang.Tran("offline", "Offline"));
		}
	}

	private void AskName()
	{
		Globals globals = Config.Shared.globals;
		MessageEntryDialog dialog = MessageEntryDialog.Show(
			Lang.Tran("alliance-create-title", "Found a Kingdom"),
			Lang.Tran("alliance-create-desc", "Name your kingdom"),
			Lang.Tran("alliance-create-cta", "Found"),
			HandleNameEntered);
		if (dialog)
		{
			dialog.MinLength = (int)globals.minAllianceName;
			dialog.MaxLength = (int)globals.maxAllianceName;
		}
	}

	private void HandleNameEntered(MessageEntryDialog dialog)
	{
		if (!dialog.Submitted)
		{
			return;
		}
		// Whitespace around the name is dropped before it is sent.
		string name = dialog.InputValue.Trim();
		Requirements.Act(Config.Shared.globals.allianceCreateCost, result =>
		{
			if (result.Success)
			{
				comms.CreateAllianceCommand.StartCoroutine(name);
				// The dialog may have been closed or destroyed while the cost was being settled,
				// so it is closed only if still open.
				if (this && !IsClosed)
				{
					Close();
				}
			}
		});
	}
}
