using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// The resource rewards shown before a battle (what winning gives) and after it (what the outcome
/// gave), one ResourceAmountSymbol per resource; slots left over are hidden.
/// </summary>
public class BattleResultRewards : MonoBehaviour
{
	[SerializeField] private ResourceAmountSymbol[] resourceSlots = new ResourceAmountSymbol[0];
	[SerializeField] private GameObject noRewards;

	public void SetUpToWin(BattleWorldSetup setup)
	{
		Show(setup != null ? setup.GetAttackerRewardResourcesForDisplay(true) : null, false);
	}

	public void SetUpWon(BattleDirector director, bool animate)
	{
		Show(director != null ? director.Setup.GetAttackerRewardResourcesForDisplay(director.UserWon) : null, animate);
	}

	private void Show(List<Resource> resources, bool animate)
	{
		int shown = 0;
		if (resources != null)
		{
			foreach (Resource resource in resources)
			{
				if (resource == null || resource.amount == 0 || shown >= resourceSlots.Length)
				{
					continue;
				}

				ResourceAmountSymbol slot = resourceSlots[shown++];
				if (slot != null)
				{
					slot.gameObject.SetActive(true);
					slot.Set(resource.type, resource.amount, animate);
				}
			}
		}

		for (int i = shown; i < resourceSlots.Length; i++)
		{
			GameObjectUtils.SetActiveIfExists(resourceSlots[i], false);
		}

		GameObjectUtils.SetActiveIfExists(noRewards, shown == 0);
	}
}
