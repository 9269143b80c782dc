/*
 * Builds one slot for each slot of a shuttle and prefills the slots with the shuttle's current
 * troops. It also converts the filled slots back into battle troop records or into a TroopShuttle.
 * Slot colliders are on only while the troop selector reports a drag in progress.
 */
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class ShuttleWidget : MonoBehaviour {
	[SerializeField]
	private UILabel shuttleName;
	[SerializeField]
	private ShuttleTroopSlot slotPrefab;
	[SerializeField]
	private GameObject slotsContainer;

	private TroopShuttle shuttle;

	[System.NonSerialized]
	public List<ShuttleTroopSlot> TroopSlots = new List<ShuttleTroopSlot>();

	public void Setup(TroopShuttle shuttle, TroopSelectorSymbol troopSelector) {
		this.shuttle = shuttle;
		PopulateUtil.Populate(shuttleName, Lang.Tran(shuttle.template.name, null));
		List<TroopTemplate> troops = shuttle.GetTroops();
		for (int i = 0; i < shuttle.GetNumberSlots(); ++i) {
			ShuttleTroopSlot slot = NGUITools.AddChild(slotsContainer, slotPrefab.gameObject).GetComponent<ShuttleTroopSlot>();
			this.TroopSlots.Add(slot);
			// Each slot receives the shared TroopSlots list, which is still growing here, so
			// earlier slots see later ones once they are added.
			slot.Setup(shuttle, i, TroopSlots);
			// Troops fill slots in order, and slots past the troop count stay empty.
			if (i < troops.Count) {
				TroopTemplate troop = troops[i];
				slot.TroopDropped(troop, true);
			}
		}

		troopSelector.WatchSlotsToMakeUnavailable(TroopSlots);
		troopSelector.DragStarted += this.EnableSlotColliders;
		troopSelector.DragReleased += this.DisableSlotColliders;
		// Colliders start off, so slots take no input until a drag starts.
		DisableSlotColliders();
	}

	private void EnableSlotColliders() {
		foreach(var slot in TroopSlots) {
			if (slot != null) {
				var boxCollider = slot.GetComponent<UnityEngine.BoxCollider>();
				boxCollider.enabled = true;
			}
		}
	}

	private void DisableSlotColliders() {
		foreach(var slot in TroopSlots) {
			if (slot != null) {
				var boxCollider = slot.GetComponent<UnityEngine.BoxCollider>();
				boxCollider.enabled = false;
			}
		}
	}

	public List<BattleTroopTO> GetBattleTroops() {
		List<BattleTroopTO> battleTroops = new List<BattleTroopTO>();
		foreach (ShuttleTroopSlot slot in this.TroopSlots) {
			TroopTemplate troop = slot.TroopTemplate;
			if (troop != null) {
				BattleTroopTO t = new BattleTroopTO();
				// Each record pairs this widget's shuttle template id with the troop's id. Empty
				// slots add nothing.
				t.shuttleId = this.shuttle.template.id;
				t.troopConfigId = troop.id;
				battleTroops.Add(t);
			}
		}
		return battleTroops;
	}

	public void PopulateToShuttle(TroopShuttle troopShuttle) {
		troopShuttle.ClearTroops();
		foreach (ShuttleTroopSlot slot in this.TroopSlots) {
			TroopTemplate troop = slot.TroopTemplate;
			if (troop != null) {
				// Falls back to technique level 0 when no profile or troop data is loaded.
				int techniqueLevel = 0;
				if (Session.HasProfile && Session.Instance.Profile.Troops != null) {
					techniqueLevel = Session.Instance.Profile.Troops.GetTechniqueLevelForTemplate(troop);
				}
				troopShuttle.AddTroop(troop, techniqueLevel);
			}
		}
	}
}
