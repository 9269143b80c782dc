using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// Shows which variant a building is set to in its upgrade context menu.
/// </summary>
public class VariantInfo : MonoBehaviour
{
	[SerializeField] private UILabel nameLabel;

	public void Setup(EntityVariantTemplate variant)
	{
		gameObject.SetActive(variant != null);
		if (variant != null)
		{
			PopulateUtil.Populate(nameLabel, Lang.Tran(variant.name));
		}
	}
}
