using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// A troop's star grade: the first N star objects are shown and the rest hidden; the count label
/// (if any) shows N. A troop's grade is the troop stars of its upgrade path.
/// </summary>
public class TroopStarComponent : MonoBehaviour
{
	public List<GameObject> InternalStars = new List<GameObject>();
	public UILabel InternalCountLabel;

	public void SetTroop(TroopTemplate troop)
	{
		SetStars(troop != null && troop.upgradePath != null ? troop.upgradePath.troopStars : 0);
	}

	public void SetStars(int stars)
	{
		for (int i = 0; i < InternalStars.Count; i++)
		{
			GameObjectUtils.SetActiveIfExists(InternalStars[i], i < stars);
		}
		if (InternalCountLabel)
		{
			InternalCountLabel.text = stars.ToString();
			InternalCountLabel.gameObject.SetActive(stars > 0);
		}
	}
}
