/*
 * Fills the barracks context panel: it shows the troop the next level produces if there is one,
 * otherwise the current level's troop, fills the next-level unlock labels, and gives the rooster a
 * formula for its count. Populate relies on base CanvasContextUpgrade.Populate to set
 * buildingTemplate before it is read. OnEnable only refreshes the rooster, and the formula is
 * installed later in Populate through SetUpRooster.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class CanvasCtxBarrack : CanvasContextUpgrade
{
	[SerializeField]
	private UILabel nextLvlUnlocks;
	[SerializeField]
	private UILabel nextLvlName;
	[SerializeField]
	private UILabel nextLvlDesc;
	[SerializeField]
	private PortraitPanelSymbol portrait;
	[SerializeField]
	private RoosterSymbol rooster;

	public override void Populate(TileEntity entity)
	{		
		base.Populate(entity);
		

		TroopTemplate producedTroop = null;
		
		// barracks show the next level (if available)
		BuildingTemplate nextLevel = EntityConfigUtils.FindNextLevel( this.buildingTemplate );
		// The current level's troop is used both at max level and when the next level provides no
		// troop, so the portrait is not left blank just because the next level adds nothing.
		if (nextLevel != null && nextLevel.providesTroop != null)
		{
			producedTroop = nextLevel.providesTroop;
		}		
		else
		{
			producedTroop = this.buildingTemplate.providesTroop;
		}
		
		if (portrait)
		{
			portrait.SetTemplate(producedTroop, false);
		}
		
		// At max level the unlock and name labels are blanked, and the description label carries
		// the all-unlocked message instead.
		if (nextLevel != null)
		{
			PopulateUtil.Populate(nextLvlUnlocks, Lang.Tran("upgrade-lvl-unlocks","level", StringUtils.AddCommasToNumber(nextLevel.level), "Level [level] Unlocks") );
			PopulateUtil.Populate(nextLvlName, EntityConfigUtils.GetName(producedTroop));
			PopulateUtil.Populate(nextLvlDesc, EntityConfigUtils.GetDesc(producedTroop));
		}
		else
		{
			PopulateUtil.Populate(nextLvlUnlocks, string.Empty);
			PopulateUtil.Populate(nextLvlName, string.Empty);
			PopulateUtil.Populate(nextLvlDesc, Lang.Tran("upgrade-lvl-unlocked", "All levels unlocked."));
		}

		SetUpRooster();		
	}

	public void ChangeTroopsClicked()
	{
		BattleSetupTroopSelector.Show();
	}

	private void OnEnable()
	{
		if (rooster != null)
		{
			rooster.Refresh();
		}
	}

	private void SetUpRooster()
	{
		if (rooster != null)
		{
			rooster.SetRoosterFormula( this.GetNewTroopCount );
		}
	}

	private int GetNewTroopCount()
	{
		// the stored troop count
		int savedCount = RoosterUtils.GetRoosterValue(RoosterType.TroopsAvailableCount);
		
		// the current count
		int thisDaysCount = Session.Instance.Profile.Troops.GetTroopsAvailable().Count;
		
		// The difference between the troops available now and the value saved under
		// TroopsAvailableCount; e.g. 7 available and 5 saved gives 2. It goes negative when fewer
		// troops are available than were saved.
		return thisDaysCount - savedCount;
	}
}
