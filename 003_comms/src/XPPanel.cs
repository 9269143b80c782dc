/*
 * Fills labels and a progress bar with a troop's name, level, stars, power and XP progress. Each
 * widget is optional and is skipped when unassigned.
 */
using UnityEngine;

public class XPPanel : MonoBehaviour {

	[SerializeField]
	UILabel nameLabel;

	[SerializeField]
	TroopStarComponent stars;

	[SerializeField]
	UILabel nextLevel;

	[SerializeField]
	UILabel currentLevel;

	[SerializeField]
	UILabel xpLabel;

	[SerializeField]
	BarSymbol progressBar;

	[SerializeField]
	UILabel powerLevel;

	public void SetTroopTemplate(com.torvinex.wolf.config.TroopTemplate troopTemplate) {
		if (nameLabel != null) {
			nameLabel.text = EntityConfigUtils.GetName(troopTemplate);
		}
		if (currentLevel != null) {
			currentLevel.text = troopTemplate.level.ToString();
		}
		if (stars != null) {
			stars.SetTroop(troopTemplate);
		}
		if (powerLevel != null) {
			// The power text is localised, with the troop's offensive power put in for the Power
			// placeholder.
			powerLevel.text = Lang.Tran("power-n-short", "Power", troopTemplate.offensivePower.ToString(), "Pwr [Power]");
		}
	}

	public void SetNextLevel(int level) {
		if (nextLevel != null) {
			nextLevel.text = level.ToString();
		}
	}

	public void SetBaseXP(float baseValue) {
		if (progressBar != null) {
			progressBar.SetValue (baseValue, 1.0f);
		}
	}

	public void SetNewXP(float newValue, float newRequired) {
		if (progressBar != null) {
			// The secondary bar shows newValue over newRequired, so 300 of 1200 gives 0.25. A
			// required value of zero or less shows a full bar.
			progressBar.SetSecondaryValue (newRequired > 0 ? (newValue / newRequired) : 1.0f, 1.0f);
		}
		PopulateUtil.Populate(xpLabel, Lang.Tran("xp-number-of-number", new System.Collections.Generic.Dictionary<string, string>() {
			{"Numerator", StringUtils.AddCommasToNumber (newValue, 0)},
			{"Denominator", StringUtils.AddCommasToNumber (newRequired, 0)}
		}, "XP: [Numerator] / [Denominator]"));
	}
}
