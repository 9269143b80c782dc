/*
 * Builds a list of troop entries from a template list and tracks which troop is selected, showing
 * its upgrade path in the detail component. Entries go into a grid through ContentFiller or, when
 * there is no grid, into a pooled table. Each tap goes through SetSelected, which updates the
 * selection flags and calls HandleTroopTap. Optional watched slots mark entries as selected,
 * locked or available according to the troops the slots hold, and that state is recomputed
 * whenever a slot reports a change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

public class TroopSelectorSymbol : MonoBehaviour, Symbolic {
	[SymbolInternal]
	public UIGrid Grid;

	[SerializeField]
	[SymbolInternal]
	private SAPooledUITable Table;

	[SymbolInternal]
	public TroopDetailComponent troopDetail;
	public BaseDraggableTroop DraggableTroopPrefab;

	public bool Selectable = true;

	/// <summary>
	/// Set by WatchSlotsToMakeUnavailable and cleared by UnwatchSlots; while it is set, every
	/// entry's selected, locked and available flags follow the slot contents.
	/// </summary>
	private IEnumerable<BaseTroopSlot> watchedSlots;

	private TroopTemplate selectedTroop;
	public Action<TroopTemplate> HandleTroopTap;

	private readonly List<BaseDraggableTroop> draggableTroops = new List<BaseDraggableTroop>();

	/// <summary>
	/// True when no non-null watched slot is empty; null slots are skipped and do not count as
	/// empty.
	/// </summary>
	private bool troopSlotsFull;

	public event Action DragStarted;

	public event Action DragReleased;

	public void Setup(List<TroopTemplate> troops) {
		// The first template starts out selected, and it is null when the list is empty.
		selectedTroop = troops.FirstOrDefault();
		if (DraggableTroopPrefab && Grid) {
			// The grid path wires up only taps and the initial selection; the table path below
			// also forwards drag events and applies the watched-slot state to each cell as it is
			// built.
			ContentFiller.ContentFill(Grid.gameObject, DraggableTroopPrefab, draggableTroops, troops, delegate(BaseDraggableTroop ui, TroopTemplate troop) {
				ui.Setup(troop, null);
				ui.ResetTapEvent(delegate {
					SetSelected(ui);
				});
				ui.SetSelected(Selectable && troop == selectedTroop);
			});
			if (Grid) {
				Grid.Reposition();
			}
		} else if (DraggableTroopPrefab && Table) {
			Table.Populate(DraggableTroopPrefab, troops, delegate(BaseDraggableTroop ui, TroopTemplate troop) {
				ui.Setup(troop, null);
				ui.ResetTapEvent(delegate {
					SetSelected(ui);
				});
				ui.SetSelected(Selectable && troop == selectedTroop);
				ui.DragStart += TriggerDragStarted;
				ui.DragRelease += TriggerDragReleased;
				draggableTroops.Add(ui);
				// Applies the rules of HandleWatchedSlotTroopChange to this one cell, so cells
				// built after slots are watched start with the same state as the others.
				if (watchedSlots != null) {
					troopSlotsFull = true;
					List<TroopTemplate> troopTemplateList = new List<TroopTemplate>();
					if (watchedSlots != null) {
						foreach (BaseTroopSlot watchedSlot in watchedSlots) {
							if (watchedSlot != null) {
								if (watchedSlot.TroopTemplate != null) {
									troopTemplateList.Add(watchedSlot.TroopTemplate);
								}
								else {
									troopSlotsFull = false;
								}
							}
						}
					}
					bool alreadyInSlot = SelectedTroopsContainsExactMatch(troopTemplateList, ui.Troop);
					ui.SetSelected(alreadyInSlot);
					if (!alreadyInSlot) {
						ui.SetLocked(SelectedTroopsContainsMatchingId(troopTemplateList, ui.Troop));
					}
					else {
						ui.SetLocked(false);
					}

					if (troopSlotsFull) {
						ui.SetAvailable(ui.IsSelected());
					}
					else {
						ui.SetAvailable(!ui.IsLocked());
					}
				}
			});
		}
		// The detail panel is set up once for the initial selection; SetSelected sets it up again
		// when the selection changes.
		if (troopDetail && selectedTroop != null) {
			troopDetail.Setup(selectedTroop.upgradePath);
		}
	}

	private void TriggerDragStarted() {
		// The `this` test is false once this component has been destroyed, so an entry that
		// outlives the selector raises no event through it.
		if (this && DragStarted != null) {
			DragStarted();
		}
	}

	private void TriggerDragReleased() {
		if (this && DragReleased != null) {
			DragReleased();
		}
	}

	/// <summary>
	/// True if any listed troop has the same id, or shares a non-null troopIdentity with the given
	/// troop. For example, id 7 with identity X matches a slotted troop with id 9 and identity X.
	/// Returns false when the given troop or its upgradePath is null.
	/// </summary>
	private bool SelectedTroopsContainsMatchingId(IEnumerable<TroopTemplate> troops, TroopTemplate troop) {
		if (troops != null && troop != null && troop.upgradePath != null) {
			foreach (TroopTemplate troopTemplate in troops) {
				if (troopTemplate != null) {
					if (troopTemplate.id == troop.id) {
						return true;
					}
					if (troopTemplate.upgradePath != null && troopTemplate.upgradePath.troopIdentity != null && troopTemplate.upgradePath.troopIdentity == troop.upgradePath.troopIdentity) {
						return true;
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Matches on id alone but still returns false when the given troop's upgradePath is null, so a
	/// troop without one is never treated as already slotted.
	/// </summary>
	private bool SelectedTroopsContainsExactMatch(IEnumerable<TroopTemplate> troops, TroopTemplate troop) {
		if (troops != null && troop != null && troop.upgradePath != null) {
			foreach (TroopTemplate troopTemplate in troops) {
				if (troopTemplate != null && troopTemplate.id == troop.id) {
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// The selection changes only when Selectable is set and a different troop is tapped, but
	/// HandleTroopTap runs on every tap. Visible table cells are refreshed as well as the entries
	/// in the list.
	/// </summary>
	private void SetSelected(BaseDraggableTroop draggableTroop) {
		if (Selectable && draggableTroop.Troop != selectedTroop) {
			selectedTroop = draggableTroop.Troop;
			if (troopDetail && selectedTroop != null) {
				troopDetail.Setup(selectedTroop.upgradePath);
			}
			foreach (BaseDraggableTroop listedTroop in draggableTroops) {
				if (listedTroop) {
					listedTroop.SetSelected(listedTroop.Troop == selectedTroop);
				}
			}
			if (Table) {
				foreach (GameObject visibleCell in Table.VisibleCells) {
					DraggableTroopContainer container = visibleCell.GetComponent<DraggableTroopContainer>();
					if (container.DraggableTroop) {
						container.DraggableTroop.SetSelected(container.DraggableTroop.Troop == selectedTroop);
					}
				}
			}
		}
		if (HandleTroopTap != null) {
			HandleTroopTap(draggableTroop.Troop);
		}
	}

	/// <summary>
	/// Compares templates by reference and returns the first matching entry, or null.
	/// </summary>
	public BaseDraggableTroop GetDraggableTroop(TroopTemplate troopTemplate) {
		foreach (BaseDraggableTroop draggableTroop in draggableTroops) {
			if (draggableTroop != null && draggableTroop.Troop == troopTemplate) {
				return draggableTroop;
			}
		}
		return null;
	}

	private void UnwatchSlots() {
		if (watchedSlots != null) {
			foreach (BaseTroopSlot watchedSlot in watchedSlots) {
				watchedSlot.TroopChanged -= HandleWatchedSlotTroopChange;
			}
			watchedSlots = null;
		}
	}

	private void OnDestroy() {
		UnwatchSlots();
	}

	/// <summary>
	/// Removes the handlers from any earlier slots first, then computes the state once before
	/// subscribing, so entries are correct before any slot changes.
	/// </summary>
	public void WatchSlotsToMakeUnavailable<SlotType>(List<SlotType> slots) where SlotType : BaseTroopSlot {
		UnwatchSlots();
		watchedSlots = slots.Cast<BaseTroopSlot>();
		HandleWatchedSlotTroopChange();
		foreach (BaseTroopSlot watchedSlot in watchedSlots) {
			watchedSlot.TroopChanged += HandleWatchedSlotTroopChange;
		}
	}

	/// <summary>
	/// Rules: an entry whose id is in a slot is selected and unlocked; otherwise it is locked if a
	/// slotted troop shares its id or identity. When every slot is filled, only selected entries
	/// stay available; otherwise every unlocked entry does. Example: with three slots holding A and
	/// B, an entry sharing A's identity is locked and unavailable.
	/// </summary>
	private void HandleWatchedSlotTroopChange() {
		troopSlotsFull = true;
		List<TroopTemplate> troopTemplateList = new List<TroopTemplate>();
		if (watchedSlots != null) {
			foreach (BaseTroopSlot watchedSlot in watchedSlots) {
				if (watchedSlot != null) {
					if (watchedSlot.TroopTemplate != null) {
						troopTemplateList.Add(watchedSlot.TroopTemplate);
					}
					else  {
						troopSlotsFull = false;
					}
				}
			}
		}
		foreach (BaseDraggableTroop draggableTroop in draggableTroops) {
			bool alreadyInSlot = SelectedTroopsContainsExactMatch(troopTemplateList, draggableTroop.Troop);
			draggableTroop.SetSelected(alreadyInSlot);
			if (!alreadyInSlot) {
				draggableTroop.SetLocked(SelectedTroopsContainsMatchingId(troopTemplateList, draggableTroop.Troop));
			}
			else {
				draggableTroop.SetLocked(false);
			}
			if (troopSlotsFull) {
				draggableTroop.SetAvailable(draggableTroop.IsSelected());
			}
			else {
				draggableTroop.SetAvailable(!draggableTroop.IsLocked());
			}
		}
	}

	/// <summary>
	/// Decides by each entry's activeSelf, not by the availability flag set above; destroyed
	/// entries are skipped and list order is kept.
	/// </summary>
	public List<TroopTemplate> GetTroopsAvailable() {
		return draggableTroops.FindAll(delegate(BaseDraggableTroop tc) {
			return tc && tc.gameObject.activeSelf;
		}).ConvertAll(delegate(BaseDraggableTroop tc) {
			return tc.Troop;
		});
	}
}
