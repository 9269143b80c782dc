/*
 * Binds each configured faction, by index, to a button and a details panel, and opens a details
 * dialog for the faction that is clicked.
 */
using System.Linq;

using UnityEngine;

using com.torvinex.wolf.config;

public class FactionSelectDialog : BaseDialog
{
	[SerializeField]
	private FactionDetailsDialog detailsPrefab;

	[SerializeField]
	private FactionDetails[] factionDetails;

	[SerializeField]
	private ButtonSymbol[] factionButtons;

	protected override void Start()
	{
		base.Start();
		FactionConfig[] factions = Config.Shared.factionConfigs.ToList<FactionConfig>().ToArray();
		for (int i = 0; i < factions.Length; i++)
		{
			FactionConfig factionConfig = factions[i];
			if (this.factionButtons != null && i < this.factionButtons.Length)
			{
				// factionConfig is declared inside the loop, so each button keeps its own faction.
				this.factionButtons[i].ResetOnClick(delegate(ButtonSymbol sym)
				{
					this.SelectFaction(factionConfig);
				});
			}
			else
			{
				// When an array is too short, the error is logged and the loop continues, so the
				// extra factions get no button or panel.
				Logger.Error(60, new object[]
				{
					"Not enough faction buttons"
				});
			}
			if (this.factionDetails != null && i < this.factionDetails.Length)
			{
				FactionDetails detailsPanel = this.factionDetails[i];
				detailsPanel.Setup(factionConfig);
			}
			else
			{
				Logger.Error(60, new object[]
				{
					"Not enough faction details"
				});
			}
		}
	}

	private void SelectFaction(FactionConfig faction)
	{
		FactionDetailsDialog factionDetailsDialog = RootUI.AddDialogPrefab<FactionDetailsDialog>(this.detailsPrefab);
		// Passing this dialog as parent lets the details dialog close the picker once a faction is
		// chosen.
		factionDetailsDialog.Setup(faction, this);
	}

	/// <summary>
	/// This override and the Esc override are empty, so neither a background tap nor the Esc key
	/// closes the picker.
	/// </summary>
	public override void CloseFromBackground()
	{
	}

	public override void CloseFromEscKey()
	{
	}
}
