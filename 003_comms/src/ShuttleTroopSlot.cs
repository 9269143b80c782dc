/*
 * Drives one troop slot in a shuttle. It shows the empty, occupied or all-occupied state object
 * and keeps a 3D troop container and an info overlay in step with the assigned troop. Each frame
 * it also follows the container's screen position. Setup subscribes this slot to every other
 * slot's TroopChanged, so their changes refresh this slot's vfx switcher. In the shown flow
 * SetTroop3DContainer runs after Setup; it retargets the overlay and makes a tap on the container
 * clear the slot.
 */
using System;
using com.torvinex.wolf.config;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

public class ShuttleDraggableTroop : GenericDraggableTroop<ShuttleTroopSlot> {
}

public class ShuttleTroopSlot : BaseTroopSlot {
	[SerializeField]
	private GameObject empty;
	[SerializeField]
	private GameObject hover;
	[SerializeField]
	private GameObject troopPresent;
	[SerializeField]
	private GameObject allTroopsPresent;
	[SerializeField]
	private GameObject disabled;
	[SerializeField]
	private GameObject containsTroop;
	[SerializeField]
	private TroopSelectorVfxSwitcher vfxSwitcher;

	private List<ShuttleTroopSlot> allSlots;
	private Troop3DContainer troop3DContainer;

	[SerializeField]
	private BattleSelectedTroopOverlay infoOverlayPrefab; 
	private BattleSelectedTroopOverlay infoOverlay;

	private int index;

	void Start () {
	}

	public void Setup(TroopShuttle shuttle, int slotIndex, List<ShuttleTroopSlot> allSlots) {
		index = slotIndex;
		if (infoOverlay == null && infoOverlayPrefab != null) {
			infoOverlay = ResourceLoader.Instantiate(infoOverlayPrefab) as BattleSelectedTroopOverlay;

			if (infoOverlay != null) {
				if (troop3DContainer != null) {
					infoOverlay.Track(troop3DContainer);
				}
				infoOverlay.Setup(null, slotIndex);
			}
		}
		this.allSlots = allSlots;
		foreach (ShuttleTroopSlot slot in allSlots) {
			if (slot != this) {
				slot.TroopChanged += SetupVfxSwitcher;
			}
		}

		// A slot is enabled whenever a shuttle exists, even when slotIndex is past the shuttle's
		// slot count. In that case its states are only disabled.
		this.enabled = (shuttle != null);
		GameObjectUtils.SetActiveIfExists(disabled, !this.enabled);
		if (shuttle != null && slotIndex < shuttle.GetNumberSlots()) {
			DoSetup ();
		} else {
			DisableStates ();
		}
	}

	public void SetTroop3DContainer(Troop3DContainer troop3DContainer) {
		this.troop3DContainer = troop3DContainer;
		if(troop3DContainer) {
			troop3DContainer.Setup(this.TroopTemplate, false);
		}
		troop3DContainer.TapIntercept = CancelSelecton;

		TroopSelectorVfxSwitcher vfx = troop3DContainer.GetComponent<TroopSelectorVfxSwitcher>();
		if (vfx) {
			this.vfxSwitcher = vfx;
			SetupVfxSwitcher();
		}
		if (infoOverlay != null) {
			infoOverlay.Track(troop3DContainer);
		}
	}

	void Update() {
		if (troop3DContainer && DialogBackgroundSceneView<TroopSelectView>.Instance) {
			UnityEngine.Camera cam = DialogBackgroundSceneView<TroopSelectView>.Instance.GetCamera();
			// Projects the container into viewport coordinates of the background camera, then back
			// into world space of the UI camera, so the slot sits over its 3D troop.
			Vector3 screenPos = cam.WorldToViewportPoint(troop3DContainer.transform.position);
			Vector3 rootWorldPos = RootUI.Instance.Camera.cachedCamera.ViewportToWorldPoint(screenPos);
			if (rootWorldPos != this.transform.position) {
				this.transform.position = rootWorldPos;
			}
		}
	}

	private void DoSetup() {
		if (clampsController) {
			clampsController.SetClamps(false, false);
		}
		UpdateTroopStatus();
	}

	private bool HasTroop() {
		return this.TroopTemplate != null;
	}

	private void DisableStates() {
		if (clampsController) {
			clampsController.SetClamps(true, false);
		}
		SetHovering(null);
		GameObjectUtils.SetActiveIfExists(empty, false);
		GameObjectUtils.SetActiveIfExists(troopPresent, false);
		GameObjectUtils.SetActiveIfExists(allTroopsPresent, false);
	}

	public override void SetTroop(TroopTemplate troop, bool manual) {
		bool hadTroop = HasTroop();
		bool newHasTroop = troop != null;

		base.SetTroop (troop, manual);

		// The sound plays only on manual changes between empty and filled, not when one troop
		// replaces another.
		if (manual && hadTroop != newHasTroop) {
			PlaySelectSFX();
		}

		UpdateTroopStatus();
	}

	private void SetupVfxSwitcher() {
		if (vfxSwitcher) {
			// The flag is true only for the first empty slot in the list. With slot 0 filled and
			// slots 1 and 2 empty, only slot 1 gets true.
			vfxSwitcher.Setup(this.TroopTemplate, allSlots.FindIndex(s => !s.HasTroop()) == allSlots.IndexOf(this));
		}
	}

	private void PlaySelectSFX() {
		Sound.PostEvent(TroopUtils.LEVEL_UP_SFX, null, false);
	}

	private void UpdateTroopStatus() {
		bool hasTroop = HasTroop();

		// Resets every state object first, so only one of empty, troopPresent or allTroopsPresent
		// is turned on afterwards.
		DisableStates ();

		if (clampsController) {
			clampsController.SetClamps(hasTroop, true);
		}

		SetupVfxSwitcher();

		if (hasTroop) {
			if (AreAllTroopsSelected()) {
				GameObjectUtils.SetActiveIfExists(allTroopsPresent, true);
			} else {
				GameObjectUtils.SetActiveIfExists(troopPresent, true);
			}
		} else {
			GameObjectUtils.SetActiveIfExists(empty, true);
		}

		if (troop3DContainer) {
			troop3DContainer.Setup(this.TroopTemplate, /*showname*/ false);
		}

		if (infoOverlay != null) {
			infoOverlay.Setup(this.TroopTemplate, this.index);
		}
	}

	private bool AreAllTroopsSelected() {
		// Disabled slots are ignored, so a slot without a shuttle doesn't block the all-selected
		// state.
		return allSlots.Where(s => s.enabled).All(s => s.HasTroop());
	}

	public override void SetHovering(TroopTemplate troopTemplate) {
		if(!CanAccept(troopTemplate)) troopTemplate = null;
		if (hover) {
			TweenAlpha.Begin(hover, 0.5f, (troopTemplate != null) ? 1.0f : 0.0f);
		}
	}

	public void CancelSelecton() {
		SetTroop(null, true);
	}

	public override bool CanAccept(TroopTemplate troop) {
		return true;
	}
}
