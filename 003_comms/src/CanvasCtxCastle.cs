/*
 * Castle context panel that lists building unlocks in a pooled table, with one CastleUnlockCell
 * per entry.
 */
using System.Collections.Generic;
using UnityEngine;

public class CanvasCtxCastle : CanvasContextUpgrade
{
	[SerializeField]
	private CastleUnlockCell	cellPrefab;
	[SerializeField]
	private SAPooledUITable		table;

	public override void Populate(TileEntity entity)
	{
		// Compared before base.Populate runs, so the table is rebuilt only when the entity differs
		// from the one held before, and populating the same castle again leaves the existing cells
		// alone.
		bool changedEntity = (CurrentEntity != entity);

		base.Populate(entity);

		List<BuildingCastleUnlock> unlocks = TileWorldUtils.FindBuildingsUnlocked(Session.Instance.Profile, 0);

		if (table && changedEntity)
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
