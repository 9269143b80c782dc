/*
 * Fills its fixed set of avatar items with up to that many templates, hides the unused items, and
 * reports which item is selected.
 */
using System;
using UnityEngine;

using com.torvinex.wolf;
using com.torvinex.wolf.config;

public class AvatarSelectionGroup : MonoBehaviour
{
	[SerializeField]
	private AvatarSelectionItem[] AvatarItems;

	public int AvatarItemCount
	{
		get
		{
			return this.AvatarItems.Length;
		}
	}

	public void Setup(AvatarTemplate[] avatars, Action<AvatarSelectionItem> onClick)
	{
		for (int i = 0; i < this.AvatarItems.Length; i++)
		{
			AvatarSelectionItem item = this.AvatarItems[i];
			if (i < avatars.Length)
			{
				item.Setup(avatars[i]);
				// ResetOnClick replaces any earlier handler. item is declared inside the loop, so
				// each closure passes its own item.
				item.Button.ResetOnClick(delegate(ButtonSymbol btn)
				{
					onClick(item);
				});
				item.gameObject.SetActive(true);
			}
			else
			{
				item.gameObject.SetActive(false);
			}
		}
	}

	public AvatarSelectionItem GetCurrentlySelectedItem()
	{
		return Array.Find<AvatarSelectionItem>(this.AvatarItems, (AvatarSelectionItem a) => a.IsSelected);
	}
}
