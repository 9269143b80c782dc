/*
 * Shows a stat either as a progress bar, when it has a larger maximum, or as a plain name and
 * value text. Only the matching object is turned on.
 */
using UnityEngine;

public class TroopSwitchableStatPair : MonoBehaviour {
	[SerializeField]
	private GameObject barObject;

	[SerializeField]
	private LabelSymbol barLabel;

	[SerializeField]
	private UIProgressBar bar;

	[SerializeField]
	private GameObject textObject;

	[SerializeField]
	private LabelSymbol textLabel;

	public void Setup(EntityStatWithMinMax stat) {
		// A bar needs a maximum above the current value; a stat at or over its maximum, or with no
		// maximum, falls back to the text form.
		bool showBar = stat.max != null && stat.max.value > stat.current.value;

		GameObjectUtils.SetActiveIfExists(barObject, showBar);
		GameObjectUtils.SetActiveIfExists(textObject, !showBar);

		if (showBar) {
			if (bar) {
				// Fraction of the maximum, for example current 30 and max 120 give a value of
				// 0.25.
				bar.value = stat.current.value / stat.max.value;

				Logger.Debug(stat.current.name + " Bar value " + bar.value + " from " + stat.current.value + "/" + stat.max.value);
			}

			if (barLabel) {
				barLabel.SetText(EntityStatDisplayUtils.GetLocalisedName(stat.current));
				barLabel.SetText2(StringUtils.AddCommasToNumber(stat.current.value));
			}
		}
		else {
			if (textLabel) {
				textLabel.SetText(EntityStatDisplayUtils.GetLocalisedName(stat.current));
				textLabel.SetText2(EntityStatDisplayUtils.GetLocalisedValue(stat.current));
			}
		}
	}
}
