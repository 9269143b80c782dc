/*
 * Lets the player assign unlocked troops to shuttle widgets, with one widget visible at a time,
 * and then confirm the selection. Setup runs as a coroutine behind a UI transition. It loads
 * troops and shuttles from the profile unless Show supplied them, may auto-fill the shuttles,
 * sorts troops by offensive power, and binds each widget's slots to 3D troop containers. Next,
 * Prev, taps and confirmation do nothing until finishedSetup is set at the end of that coroutine.
 * Confirming writes every widget's troops into the profile's battle setup when SaveToProfile is
 * set, then invokes OnConfirm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

using UnityEngine;

public class BattleSetupTroopSelector : BaseDialog {
	public bool SaveToProfile = true;

	[SerializeField]
	private TroopSelectorSymbol troopSelector;

	private List<TroopTemplate> troopsAvailable;
	private List<TroopShuttle> shuttles;

	public Action OnConfirm;

	[SerializeField]
	private List<ShuttleWidget> shuttleWidgets;

	/// <summary>
	/// Index of the visible widget. Next and Prev wrap it within shuttleCount, which is only set
	/// near the end of setup.
	/// </summary>
	private int shuttleIndex = 0;
	private int shuttleCount = 0;

	private bool finishedSetup = false;

	public bool Confirmed {
		get;
		private set;
	}

	protected override void Start() {
		base.Start ();
		Setup ();
	}

	private void Setup() {
		StartCoroutine(DoSetup());
	}

	private IEnumerator DoSetup() {
		Transition.Lock transition = Transition.Show(TransitionType.UiScene);
		// Yields one frame before polling, then keeps waiting while the transition is still fading
		// in.
		yield return null;
		while (Transition.State == TranstionState.FadingIn) {
			yield return null;
		}

		if (this.troopsAvailable == null) {
			this.troopsAvailable = Session.Instance.InitUserProfile().Troops.GetTroopsUnlocked();
		}
		if (this.shuttles == null) {
			this.shuttles = Session.Instance.InitUserProfile().Troops.GetShuttles();

			// Fills each shuttle greedily. It keeps adding the troop that
			// FindHighestLevelAvailableTroop returns, at that troop's technique level, until the
			// shuttle is full or no troop is returned.
			if (TroopShuttle.ShouldFillShuttles()) {
				foreach (TroopShuttle shuttle in this.shuttles) {
					PlayerTroops playerTroops = Session.Instance.InitUserProfile().Troops;
					if (playerTroops != null) {
						while (!shuttle.IsFull()) {
							TroopTemplate troop = shuttle.FindHighestLevelAvailableTroop(playerTroops, this.shuttles);
							if (troop == null) {
								break;
							}
							int techniqueLevel = playerTroops.GetTechniqueLevelForTemplate(troop);
							shuttle.AddTroop(troop, techniqueLevel);
						}
					}
				}
			}
		}

		// Sorts in descending order, so powers 5, 12, 8 become 12, 8, 5. A null entry compares
		// equal to everything.
		this.troopsAvailable.Sort((TroopTemplate a, TroopTemplate b) => {
			if (a != null && b != null) {
				return b.offensivePower - a.offensivePower;
			}
			return 0;
		});
		this.troopSelector.Setup(troopsAvailable);
		this.troopSelector.Selectable = false;
		this.troopSelector.HandleTroopTap += HandleTroopTap;

		DialogBackgroundSceneView<TroopSelectView>.Ensure(Config.Shared.uiConfig.TroopSelectViewPrefab);
		int i = 0;
		foreach (ShuttleWidget shuttleWidget in this.shuttleWidgets) {
			// Widgets beyond the shuttle count are not set up, but they are still hidden and bound
			// below. Only the first widget starts visible.
			if (i < this.shuttles.Count) {
				shuttleWidget.Setup(this.shuttles[i], this.troopSelector);
			}
			shuttleWidget.gameObject.SetActive(i == 0);

			int slots = shuttleWidget.TroopSlots.Count;
			// The background scene is set up again for each widget with that widget's slot count.
			// Slot j is bound to active container j, so there must be at least as many containers
			// as slots.
			DialogBackgroundSceneView<TroopSelectView>.Instance.SetUp(slots);
			List<Troop3DContainer> troopContainers = DialogBackgroundSceneView<TroopSelectView>.Instance.GetActiveTroopContainers();
			for(int j = 0; j < slots; ++j) {
				var troopSlot = shuttleWidget.TroopSlots[j];
				troopSlot.SetTroop3DContainer(troopContainers[j]);
			}

			i++;
		}

		this.shuttleCount = this.shuttles.Count;

		this.troopSelector.WatchSlotsToMakeUnavailable(shuttleWidgets.SelectMany(sw => sw.TroopSlots).ToList());

		transition.Release();
		finishedSetup = true;
	}

	public void Next() {
		if (finishedSetup) {	
			++this.shuttleIndex;
			if (this.shuttleIndex >= this.shuttleCount) {
				this.shuttleIndex = 0;
			}
			int j = 0;
			foreach (ShuttleWidget shuttleWidget in this.shuttleWidgets) {
				shuttleWidget.gameObject.SetActive(j == this.shuttleIndex);
				j++;
			}
		}
	}

	public void Prev() {
		if (finishedSetup) {

			--this.shuttleIndex;
			if (this.shuttleIndex < 0) {
				// Stepping back from 0 wraps to the last shuttle; with 3 shuttles the index
				// becomes 2.
				this.shuttleIndex = this.shuttleCount - 1;
			}
			int j = 0;
			foreach (ShuttleWidget shuttleWidget in this.shuttleWidgets) {
				shuttleWidget.gameObject.SetActive(j == this.shuttleIndex);
				j++;
			}
		}
	}

	public void OnDestroy() {
		if (Session.Exists && Session.Instance.Profile != null) {
			var troopsAvailableForBattle = Session.Instance.Profile.Troops.GetTroopsAvailableForBattle();
			// Records the count and the current time only when the number of troops shown here
			// matches the profile's troops available for battle.
			if (this.troopsAvailable != null && troopsAvailableForBattle != null
				&& this.troopsAvailable.Count == troopsAvailableForBattle.Count) {
				RoosterUtils.SetCountAndCurrentTime(RoosterType.TroopsAvailableCount, this.troopsAvailable.Count,
					RoosterType.TroopsViewTime);
			}
		}
	}

	public void PopulateToBattleWorldSetup(WorldSetup setup) {
		// Every shuttle in the setup is cleared first, so a shuttle with no matching widget ends
		// up empty. The others are refilled by index.
		foreach (TroopShuttle shuttle in setup.Shuttles) {
			shuttle.ClearTroops();
		}

		for (int i = 0; i < this.shuttleWidgets.Count && i < setup.Shuttles.Count; ++i) {
			this.shuttleWidgets[i].PopulateToShuttle(setup.Shuttles[i]);
		}
	}

	public override void Close() {
		base.Close();
	}

	private void ConfirmSelection() {
		if (finishedSetup) {
			if (SaveToProfile) {
				UserProfile profile = Session.Instance.Profile;
				var newBattleSetup = profile.Troops.BattleSetup;
				// The battle setup is rebuilt from scratch, in widget order, before it is saved.
				newBattleSetup.troops.Clear();
				foreach (ShuttleWidget shuttleWidget in this.shuttleWidgets) {
					newBattleSetup.troops.AddRange(shuttleWidget.GetBattleTroops());
				}
				profile.Troops.SaveBattleSetup(newBattleSetup, true);
				profile.Troops.ChangedSquadSelection();
			}
			if (OnConfirm != null) {
				OnConfirm();
			}
		}
	}

	public void ConfirmSelectionIfLegal() {
		if (finishedSetup) {
			bool hasTroops = false;
			// Legal when any widget holds a troop.
			foreach (ShuttleWidget shuttleWidget in this.shuttleWidgets) {
				hasTroops |= shuttleWidget.GetBattleTroops().Count > 0;
			}

			if (hasTroops) {
				ConfirmSelection ();
				this.Confirmed = true;
				this.Close ();
			} else {
				// When every widget is empty, the dialog stays open and shows a message instead.
				BasicDialog.Show(Lang.Tran("troop-empty-shuttle", null), null);
			}
		}
	}

	private void HandleTroopTap(TroopTemplate troop) {
		if(finishedSetup) {
			PlayerTroops playerTroops = Session.Instance.Profile.Troops;
			// A tap toggles the troop. If any widget's slot already holds it, the first such slot
			// is cleared. Otherwise the troop goes into the first empty slot of the first widget
			// only, and nothing happens when that widget is full.
			if (playerTroops.IsAvailableForBattle(troop)) {
				foreach (ShuttleWidget shuttleWidget in this.shuttleWidgets) {
					foreach (ShuttleTroopSlot slot in shuttleWidget.TroopSlots) {
						if (slot.TroopTemplate == troop) {
							slot.SetTroop(null, true);
							return;
						}
					}
				}

				ShuttleWidget widget = this.shuttleWidgets.FirstOrDefault();
				if (widget != null) {
					ShuttleTroopSlot freeSlot = widget.TroopSlots.FirstOrDefault(ts => ts.TroopTemplate == null);
					if (freeSlot != null) {
						freeSlot.SetTroop (troop, true);
					}
				}
			}
		}
	}

	public static BattleSetupTroopSelector Show(List<TroopTemplate> troopsAvailable = null, List<TroopShuttle> shuttles = null) {
		var prefab = ResourceLoader.Instance.Load("UI/TroopSelectDialog");
		var ui = RootUI.AddDialogPrefab<BattleSetupTroopSelector>(prefab);
		// These replace the profile lookups in DoSetup. Left null, setup reads troops and shuttles
		// from the profile.
		ui.troopsAvailable = troopsAvailable;
		ui.shuttles = shuttles;
		return ui;
	}

	protected override string GetTrackingAppFunnelPage() {
		return "canvas_browse_troop";
	}

	public override void CloseFromBackground() {
		// Don't close the troop selector.  It's more user-friendly to at least
		// make them explicitly click "Close" first.
	}
}
