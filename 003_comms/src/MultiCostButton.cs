using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// A button that shows up to two costs (e.g. gold and stones for an upgrade). Clicks of its button
/// go to Clicked.
/// </summary>
public class MultiCostButton : MonoBehaviour, Symbolic
{
	[SymbolInternal] public ButtonSymbol InternalButton;
	[SymbolInternal] public ResourceAmountSymbol InternalCost;
	[SymbolInternal] public ResourceAmountSymbol InternalCost2;

	public event Action<ButtonSymbol> Clicked;

	private bool hooked;

	private void Awake()
	{
		Hook();
	}

	private void Hook()
	{
		if (hooked)
		{
			return;
		}
		hooked = true;
		if (InternalButton == null)
		{
			InternalButton = GetComponent<ButtonSymbol>();
		}
		if (InternalButton != null)
		{
			InternalButton.OnClick += HandleClick;
			InternalButton.OnClickReset += HandleClickReset;
		}
	}

	private void HandleClick(ButtonSymbol button)
	{
		if (Clicked != null)
		{
			Clicked(button);
		}
	}

	/// <summary>The button's own handlers were reset; the forward to Clicked is put back.</summary>
	private void HandleClickReset(ButtonSymbol button)
	{
		button.OnClick += HandleClick;
	}

	public void ResetOnClick(Action<ButtonSymbol> onClick)
	{
		Hook();
		Clicked = null;
		if (onClick != null)
		{
			Clicked += onClick;
		}
	}

	/// <summary>Shows the costs in order; cost slots without a cost are hidden.</summary>
	public void SetupCosts(IList<Resource> costs, bool animate = false)
	{
		ResourceAmountSymbol[] slots = { InternalCost, InternalCost2 };
		int shown = 0;
		foreach (Resource cost in costs)
		{
			if (shown >= slots.Length)
			{
				break;
			}
			if (!ConfigUtils.HasCost(cost))
			{
				continue;
			}
			if (slots[shown])
			{
				slots[shown].gameObject.SetActive(true);
				slots[shown].SetCost(cost, animate);
			}
			shown++;
		}
		for (; shown < slots.Length; shown++)
		{
			GameObjectUtils.SetActiveIfExists(slots[shown], false);
		}
	}

	public void SetText(string text)
	{
		Hook();
		if (InternalButton)
		{
			InternalButton.SetText(text);
		}
	}
}
