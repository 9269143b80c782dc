/*
 * Fills name, description and icon from a technique and hides the whole panel when no technique is
 * given.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class TroopTechniquePanel : MonoBehaviour {
	[SerializeField]
	private UILabel nameLabel;

	[SerializeField]
	private UILabel descriptionLabel;

	[SerializeField]
	private UIScalingSprite icon;

	public void Setup(TechniqueTemplate technique) {
		bool hasTechnique = technique != null;
		gameObject.SetActive(hasTechnique);
		if (hasTechnique) {
			PopulateUtil.Populate(nameLabel, Lang.Tran(technique.name));
			PopulateUtil.Populate(descriptionLabel, Lang.Tran(technique.description));
			if (icon != null) {
				// The icon stays hidden when the technique has none, but LoadInto is still called
				// with that icon value.
				GameObjectUtils.SetActiveIfExists(icon, technique.icon != null);

				ResourceLoader.Instance.LoadInto(icon, technique.icon, true);
			}
		}
	}
}
