/*
 * Castle version of the upgrade-complete dialog that adds a table of the buildings unlocked by the
 * step from the previous castle level to the current one.
 */
using System.Collections.Generic;
using UnityEngine;

public class UpgradedCastleDialog : UpgradedBuildingDialog
{
	[SerializeField]
	private CastleUnlockCell	cellPrefab;
	[SerializeField]
	private SAPooledUITable		table;
	
	protected override void StartPopulation ()
	{
		base.StartPopulation();
		
		int castleLevel = Session.Instance.Profile.CastleLevel;
		// Uses the profile's castle level rather than the dialog's template; e.g. reaching level 5
		// passes 4 and 5.
		List<BuildingCastleUnlock> unlocks = TileWorldUtils.FindBuildingsUnlocked( castleLevel - 1, castleLevel );

		if (table)
		{
			table.KeepInvisible = true;
			table.Populate<CastleUnlockCell, BuildingCastleUnlock>(cellPrefab, unlocks, this.PopulateCell);
		}
	}
	
	private void PopulateCell(CastleUnlockCell cell, BuildingCastleUnlock unlock)
	{
		cell.Populate(unlock);
	}
}
