/*
 * Shows one troop slot. Its portrait, label and empty marker reflect the hovering troop while
 * something hovers over it, and the assigned troop otherwise. Initialise and ChangeTroop set the
 * assigned troop, and ChangeTroop also swaps it into the shuttle. Both raise OnTroopChanged with
 * the new and the previous troop. A static field remembers which banner is highlighted, so across
 * all banners only one highlight shows at a time.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

public class BattleSetupBanner : MonoBehaviour {
	/// <summary>
	/// Shared by every banner. UpdateHovered clears the previous holder before taking over, and
	/// ClearHover resets it to null.
	/// </summary>
	private static BattleSetupBanner currentlyHovered;

	public TroopSelectorDraggableTroop DraggableTroop;

	public GameObject HoveringHighlight;

	public GameObject SlotEmpty;

	public UIWidget[] TroopSpaceUseds = new UIWidget[0];

	public UIWidget TroopSpaceBar;
	public UILabel TroopCount;
	public ButtonSymbol Button;

	private TroopTemplate troop;
	private TroopTemplate hoveringTroop;

	private TroopShuttle shuttle;

	public event Action<TroopTemplate, TroopTemplate, BattleSetupBanner> OnTroopChanged;

	public TroopTemplate GetTroop() {
		return troop;
	}

	public void Initialise(TroopTemplate troopTemp, TroopShuttle troopShuttle) {
		shuttle = troopShuttle;
		troop = troopTemp;
		UpdatePortrait();
		if (OnTroopChanged != null) {
			OnTroopChanged(troopTemp, null, this);
		}
	}

	public void ChangeTroop(TroopTemplate troopTemp, int techniqueLevel) {
		// The shuttle swap runs before troop is overwritten, so the outgoing troop is still passed
		// as the one being replaced.
		shuttle.SwapIn(troopTemp, techniqueLevel, troop);
		TroopTemplate oldTroop = troop;
		troop = troopTemp;
		UpdatePortrait();
		if (OnTroopChanged != null) {
			OnTroopChanged(troopTemp, oldTroop, this);
		}
	}

	public void Awake() {
		if (TroopSpaceBar) {
			TroopSpaceBar.width = 0;
		}
		foreach (var troopSpaceUsed in TroopSpaceUseds) {
			if (troopSpaceUsed) {
				troopSpaceUsed.gameObject.SetActive(false);
				troopSpaceUsed.width = 0;
			}
		}
	}

	public void UpdateHovered(TroopTemplate hoveredBy) {
		if (currentlyHovered != null && currentlyHovered != this) {
			currentlyHovered.SetHovered(null);
		}

		// When the same troop hovers again, the tween and the portrait refresh are skipped.
		if (hoveringTroop != hoveredBy) {
			SetHovered(hoveredBy);
			currentlyHovered = this;
		}
	}

	public static void ClearHover() {
		if (currentlyHovered != null) {
			currentlyHovered.SetHovered(null);
			currentlyHovered = null;
		}
	}

	private void SetHovered(TroopTemplate hoveredBy) {
		hoveringTroop = hoveredBy;
		if (hoveredBy != null) {
			TweenAlpha.Begin(HoveringHighlight, 0.1f, 1.0f);
		} else {
			TweenAlpha.Begin(HoveringHighlight, 0.1f, 0.0f);
		}
		UpdatePortrait();
	}

	private void UpdatePortrait() {
		var troop = hoveringTroop ?? this.troop;

		BooleanSwitcher.SetSwitch(this.gameObject, !(troop == null));

		if (DraggableTroop != null) {
			DraggableTroop.Troop = troop;
		}

		GameObjectUtils.SetActiveIfExists(SlotEmpty, troop == null);

		if (TroopCount != null) {
			if (troop != null) {
				TroopCount.text = Lang.Tran(troop.name, null);
			} else {
				TroopCount.text = string.Empty;
			}
		}
	}

	public TroopShuttle GetShuttle() {
		return shuttle;
	}
}
