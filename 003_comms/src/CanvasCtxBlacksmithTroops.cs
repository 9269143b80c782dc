/*
 * Shows one upgrade slot for each troop that can move to its next level, and opens the upgrade
 * dialog when a slot is clicked. Refresh runs on Populate and on every enable, and it rebuilds the
 * troop list each time. Slots beyond the list are hidden, and troops beyond the slot count are not
 * shown.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

public class CanvasCtxBlacksmithTroops : CanvasContextBase
{
	[SerializeField]
	private List<PortalTroopUpgradeSlot> slots = null;

	public override void Populate(TileEntity entity)
	{
		base.Populate(entity);

		this.Refresh();
	}

	private void OnEnable()
	{
		this.Refresh();
	}

	private void Refresh()
	{
		var troops = this.GetUpgradableTroops();

		// Slot i shows troop i. Each slot's text is the level the troop would reach, so a level-3
		// troop gets "4".
		for (int i = 0; i < this.slots.Count; ++i)
		{
			var slot = this.slots[i];
			if ( i < troops.Count )
			{
				slot.gameObject.SetActive(true);
				slot.troop = troops[i];
				slot.OnClick = this.SlotClicked;
				slot.SetSelectable(true);
				slot.SetUnlocked( (slot.troop.level+1).ToString() );
			}
			else
			{
				slot.gameObject.SetActive(false);
			}
		}
	}

	private void SlotClicked( PortalTroopUpgradeSlot slot )
	{
		// The dialog gets a newly computed list rather than the one the slots were filled from.
		TroopUpgradeDialog dialog = TroopUpgradeDialog.Show();
		dialog.SetTemplate( slot.troop );
		dialog.SetTroops( this.GetUpgradableTroops() );
	}

	// only get troops who do not have reached max level and can be upgraded
	private List<TroopTemplate> GetUpgradableTroops()
	{
		// get troops who are not at max level
		List<TroopTemplate> availableTroops = Session.Instance.Profile.Troops.GetTroopsAvailable().FindAll(
			t => ( (object)t != (object)EntityConfigUtils.FindMaxLevel(t) )			     
			);

		// get all the troops which can be upgraded
		Dictionary<TroopTemplate, TroopTemplate> troops = new Dictionary<TroopTemplate, TroopTemplate> ();

		// A troop is kept only when its next level has a requirement and that requirement passes
		// in the session's requirement context. A next level with no requirement is left out.
		// Max-level troops were already removed by the reference comparison with FindMaxLevel.
		// Dictionary.Add throws if the same template appears twice in the available list.
		foreach (TroopTemplate baseTroop in availableTroops)
		{
			TroopTemplate nextLevelTroop = EntityConfigUtils.FindNextLevel(baseTroop) as TroopTemplate;
			bool meetsReq = nextLevelTroop.requirement != null && Requirements.Eval(BasePredicate.Create(nextLevelTroop.requirement), Session.Instance.RequirementContext).Passed;
			if (nextLevelTroop != null && meetsReq )
			{
				troops.Add(baseTroop, nextLevelTroop);
			}
		}

		// Only the base troops are returned; the next-level templates stored as values are not
		// used by callers here.
		return new List<TroopTemplate>(troops.Keys);
	}

}
