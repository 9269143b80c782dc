/*
 * Switches a troop slot's visual sub-objects between empty, empty-with-next, troop-present and
 * effect states. Awake turns them all off. Setup chooses the state from the new troop and
 * remembers that troop to decide whether the added effect plays next time.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class TroopSelectorVfxSwitcher : MonoBehaviour, PrefabSymbolic
{
    [SerializeField]
    [SymbolInternal]
    private GameObject empty;
    [SerializeField]
    [SymbolInternal]
    private GameObject emptyAndNext;
    [SerializeField]
    [SymbolInternal]
    private GameObject troopPresent;
    [SerializeField]
    [SymbolInternal]
    private GameObject troopAddedEffect;
    [SerializeField]
    [SymbolInternal]
    private GameObject troopLevelUpEffect;

    /// <summary>
    /// This is the troop from the last Setup call, compared by reference to detect a change.
    /// </summary>
    private TroopTemplate currentTroop;

    public void Awake()
    {
        GameObjectUtils.SetActiveIfExists(empty, false);
        GameObjectUtils.SetActiveIfExists(emptyAndNext, false);
        GameObjectUtils.SetActiveIfExists(troopAddedEffect, false);
        GameObjectUtils.SetActiveIfExists(troopPresent, false);
        GameObjectUtils.SetActiveIfExists(troopLevelUpEffect, false);
    }

    public void Setup(TroopTemplate newTroop, bool isNextEmpty)
    {
        // As the troop changes, set the active sub-object appropriately.
        GameObjectUtils.SetActiveIfExists(troopAddedEffect, false);
        // Switching the effect off first means it is re-enabled fresh whenever the troop differs
        // from the last one set. It stays off when the same troop is set again.
        GameObjectUtils.SetActiveIfExists(troopAddedEffect, currentTroop != newTroop);

        GameObjectUtils.SetActiveIfExists(troopPresent, newTroop != null);
        // Only one of troopPresent, empty and emptyAndNext is active. With no troop, isNextEmpty
        // decides between empty and emptyAndNext.
        GameObjectUtils.SetActiveIfExists(empty, newTroop == null && !isNextEmpty);
        GameObjectUtils.SetActiveIfExists(emptyAndNext, newTroop == null && isNextEmpty);
        currentTroop = newTroop;
    }

    public void TriggerLevelUpEffect()
    {
        // Turning the object off then on again re-enables the level-up effect on every call.
        GameObjectUtils.SetActiveIfExists(troopLevelUpEffect, false);
        GameObjectUtils.SetActiveIfExists(troopLevelUpEffect, true);
    }
}
