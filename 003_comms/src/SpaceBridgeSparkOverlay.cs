/*
 * Overlay for a duplicate troop unlock. It fills two labels from the troop's upgrade path and runs
 * the caller's callback when clicked. SetUp replaces any earlier callback, so each showing answers
 * only its own caller.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;

public class SpaceBridgeSparkOverlay : MonoBehaviour
{
	private System.Action clickCallback;
	
	[SerializeField] private UILabel potentialTroopLabel;
	[SerializeField] private UILabel sparkGainedLabel;
	
	public void SetUp(TroopUnlockRewardTO reward, System.Action callback)
	{
		clickCallback = null;
		
		if (callback != null)
			clickCallback += callback;
		
		var upgradePath = Config.Shared.GetUpgradePathById(reward.troopUpgradePath);
		if (potentialTroopLabel != null && upgradePath != null)
		{
			potentialTroopLabel.text = Lang.Tran("spacebridge-dupe-troop", new System.Collections.Generic.Dictionary<string, string> { { "troop", Lang.Tran(upgradePath.name) } }, "Duplicate [troop] found");
		}
		if (sparkGainedLabel != null && upgradePath != null)
		{
			// The amount is sparkOnDuplicateUnlock. Both labels are left unchanged when the
			// upgrade path is not found.
			sparkGainedLabel.text = Lang.Tran("spacebridge-dupe-troop-converted", new System.Collections.Generic.Dictionary<string, string> { { "amount", "" + upgradePath.sparkOnDuplicateUnlock } }, "Converted to [amount] spark");
		}
	}

	public void OnClick()
	{
		if (clickCallback != null)
			clickCallback();
	}
}
