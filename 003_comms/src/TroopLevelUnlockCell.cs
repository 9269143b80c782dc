/*
 * Fills a troop unlock cell with the troop's portrait and an unlocked marker. The portrait is
 * greyed out when the player has no level on that troop's upgrade path or that level is locked.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class TroopLevelUnlockCell : MonoBehaviour
{
	[SerializeField]
	PortraitPanelSymbol portrait;
	[SerializeField]
	private GameObject	unlockedGo;
	
	public void Populate(TroopTemplate troop, bool unlocked)
	{
		if (this.portrait)
		{
			if (this.portrait.ScalingSprite)
			{
				this.portrait.ScalingSprite.Center = new Rect(0.1f, 0.0f, 0.8f, 0.8f);
			}
			this.portrait.SetTemplate(troop, false);

			PlayerTroops pt = Session.Instance.Profile.Troops;
			// The player's level is found by upgrade path, not by this template, so any level of
			// the same troop line counts.
			TroopLevelTO existingTroop = pt.GetTroopLevelByUpgradePathId(troop.entityTemplateTO.upgradePath);
			if (this.portrait.ScalingSprite)
			{
				if (existingTroop == null || TroopUtils.IsLocked(existingTroop))
				{
					UIUtils.Grayscale(this.portrait.ScalingSprite);
				}
			}
		}
		
		GameObjectUtils.SetActiveIfExists( unlockedGo, unlocked );
	}
}
