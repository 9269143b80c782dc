/*
 * Overlay announcing a newly unlocked troop. SetUp fills the name, description, stars and power
 * from the upgrade path, plays the troop's deploy sound and stores the click callback that OnClick
 * runs.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class SpaceBridgeTroopOverlay : MonoBehaviour
{
	private System.Action clickCallback;
	
	[SerializeField] private TroopStarComponent troopStars;
	[SerializeField] private UILabel troopName;
	[SerializeField] private UILabel troopDesc;
	
	[SerializeField] private UILabel powerLevel;
	
	public void SetUp(TroopUnlockRewardTO reward, System.Action callback)
	{
		// Reset before adding, so a second SetUp replaces the earlier callback instead of chaining
		// onto it.
		clickCallback = null;
		
		if (callback != null)
			clickCallback += callback;

		if (reward != null)
		{
			var upgradePath = Config.Shared.GetUpgradePathById(reward.troopUpgradePath);

			if (upgradePath != null)
			{
				if (troopName != null)
					troopName.text = Lang.Tran(upgradePath.name);
				if (troopDesc != null)
					troopDesc.text = Lang.Tran(upgradePath.description);
				if (troopStars != null)
					troopStars.SetStars(upgradePath.troopStars);
				if (powerLevel != null)
				{
					var template = TroopUtils.GetTroopLevel(upgradePath);
					// The power text is empty when no troop level template is found.
					powerLevel.text = (template != null) ? Lang.Tran("power-n", "Power", template.offensivePower.ToString(), "Power [Power]") : "";
				}
				var soundEvent = TroopUtils.GetTroopDeploySoundEvent(upgradePath);
				if (!string.IsNullOrEmpty(soundEvent))
				{
					Sound.PostEvent(soundEvent, null, true);	
				}
			}
		}
		
	}


	public void OnClick()
	{
		if (clickCallback != null)
			clickCallback();
	}
}
