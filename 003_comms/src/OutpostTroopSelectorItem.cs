/*
 * Fills a troop list entry: shows the template's portrait and rebinds the button so a click passes
 * this template to the callback.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using System;

public class OutpostTroopSelectorItem : MonoBehaviour {

	[SerializeField]
	private ButtonSymbol Button;

	[SerializeField]
	private PortraitPanelSymbol Portrait;

	public void Setup(TroopTemplate item, Action<TroopTemplate> onTroopSelected)
	{
		if (Portrait)
		{
			Portrait.SetTemplate(item, false);
		}
		if (Button)
		{
			Button.ResetOnClick(sym => onTroopSelected(item));
		}
	}
}
