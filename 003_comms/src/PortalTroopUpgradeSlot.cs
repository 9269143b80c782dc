/*
 * A clickable troop slot that shows one of four visual states, a troop portrait and an optional
 * description. Awake forwards the button's clicks to the public OnClick callback, passing this
 * slot, and then calls SetSelectable(false).
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

[RequireComponent(typeof(WolfButton), typeof(ButtonSymbol))]
public class PortalTroopUpgradeSlot : MonoBehaviour, Symbolic
{
	public System.Action<PortalTroopUpgradeSlot> OnClick;
	public UILabel Desc;
	public List<GameObject> InternalStates;
	public List<UIScalingSprite> InternalSprites;
	public TroopTemplate troop;

	private ButtonSymbol button;

	private void Awake ()
	{
		button = GetComponent<ButtonSymbol>();
		if (button != null) {
			button.OnClick += (obj) => 
			{
				if (OnClick != null) OnClick(this);
			};
		}
		SetSelectable(false);
	}

	public void SetSelectable(bool selectable)
	{
		if (button != null && button.GetComponent<Collider>() != null) {
			button.GetComponent<Collider>().gameObject.SetActive(selectable);
		}
	}

	public void SetUnlocked(string desc = "")
	{
		SetIndex(0, desc);
	}
	
	public void SetNewUnlock(string desc = "")
	{
		SetIndex(1, desc);
	}
	
	public void SetLocked(string desc = "")
	{
		SetIndex(2, desc);
	}
	
	public void SetNextUnlock(string desc = "")
	{		
		SetIndex(3, desc);
	}

	/// <summary>
	/// States are indices into InternalStates: 0 unlocked, 1 new unlock, 2 locked, 3 next unlock.
	/// The matching entry is switched on and every other non-null entry is switched off, so an
	/// index out of range hides them all.
	/// </summary>
	private void SetIndex(int index, string desc)
	{
		for(int i = this.InternalStates.Count - 1; i >= 0; --i)
		{
			if (InternalStates[i])
			{
				InternalStates[i].SetActive(i == index);
			}
		}

		if( Session.Exists )
		{
			// If no troop is set and a session exists, the most basic troop is stored on this slot
			// for good, and its portrait is then loaded into each sprite.
			if( this.troop == null )
				this.troop = EntityConfigUtils.FindMostBasicTroop() as TroopTemplate;
			
			if (this.troop != null)
			{
				foreach (var spr in InternalSprites)
				{
					if (spr)
					{
						ResourceLoader.Instance.LoadInto(spr, troop.portrait, true);
					}
				}
			}
		}
		
		// An empty description hides the label.
		if (Desc != null)
		{
			Desc.text = desc;
			Desc.gameObject.SetActive(!string.IsNullOrEmpty(desc));
		}
	}
}
