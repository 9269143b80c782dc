/*
 * Overlay on a troop-assignable building that shows a warning label when the outpost is unguarded,
 * its troop is upgrading, or its troop is on a dispatch mission. It hides in every other case and
 * while the building is under work or construction. Update polls every frame and uses lastState so
 * the label is rewritten only when the reason changes. A tap, handled on release, either enqueues
 * the building alone or opens a selector whose chosen troop is enqueued with it. Create loads the
 * prefab, tracks the entity and binds its TroopAssignableBuilding.
 */
using com.torvinex.wolf.model;
using System.Collections.Generic;
using UnityEngine;

public class TroopOutpostOverlay : CanvasBuildingOverlayUI
{
    [SerializeField]
    private GameObject display;

    [SerializeField]
    private UILabel label;

    private TroopAssignableBuilding building;

    /// <summary>
    /// Last label shown: -1 for none yet, 0 for unguarded, 1 for upgrading and 2 for on dispatch.
    /// Comparing against it avoids retranslating the label every frame.
    /// </summary>
    private int lastState = -1;

    protected override void Start()
    {
        base.Start();
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    protected void Update()
    {
        if (building != null && !building.Building.WorkInProgress && !building.Building.BeingBuilt)
        {
            var troopTemplate = this.building.GetAssignedTroop();
            // A troop without an upgrade path is treated the same as having no troop.
            if (troopTemplate == null || troopTemplate.upgradePath == null)
            {
                GameObjectUtils.SetActiveIfExists(display, true);
                if (label != null && lastState != 0)
                {
                    label.text = Lang.Tran("outpost-overlay-no-troop", "Unguarded!");
                    lastState = 0;
                }

            }
            else
            {
                // Check if troop is upgrading
                var troopLevel = Session.Instance.Profile.Troops.GetTroopLevelByUpgradePathId(troopTemplate.upgradePath.id);
                // A nonzero upgradeStageStartTime marks the troop as part-way through an upgrade.
                if (troopLevel != null && troopLevel.upgradeStageStartTime != 0)
                {
                    GameObjectUtils.SetActiveIfExists(display, true);

                    if (label != null && lastState != 1)
                    {
                        lastState = 1;
                        label.text = Lang.Tran("outpost-overlay-troop-upgrading", "Guard Is Busy at Workshop!");
                    }
                }
                else
                {
                    // Check if troop is on dispatch mission
                    bool anyOnDispatch = false;
                    UserDispatchMissions UDM = Session.Instance.Profile.DispatchMissions;
                    if (UDM != null)
                    {
                        List<com.torvinex.wolf.config.TroopTemplate> allDispatchedTroops = UDM.GetAllTroopsOnDispatch();
                        // Dispatched troops are matched by template id. A match counts as on
                        // dispatch only when a label exists; otherwise the check below hides the
                        // display again.
                        foreach (var troop in allDispatchedTroops)
                        {
                            if (troop.id.Equals(troopTemplate.id))
                            {
                                GameObjectUtils.SetActiveIfExists(display, true);

                                if (label != null)
                                {
                                    if(lastState != 2)
                                    {
                                        label.text = Lang.Tran("outpost-overlay-troop-onDispatch", "Guard Is Away On Mission!");
                                        lastState = 2;
                                    }
                                    anyOnDispatch = true;
                                }
                            }
                        }
                    }

                    if (!anyOnDispatch)
                    {
                        GameObjectUtils.SetActiveIfExists(display, false);
                    }
                }
            }
        }
        else
        {
            GameObjectUtils.SetActiveIfExists(display, false);
        }
    }

    /// <summary>
    /// A tap on an unguarded outpost picks its guard from the troops that can go there; a tap on a
    /// guarded one takes its troop off.
    /// </summary>
    protected override void OnPressAction(bool pressed)
    {
        // Acts only on release, when pressed is false, and only after Create has bound a building.
        if (pressed || building == null)
        {
            return;
        }
        if (building.GetAssignedTroop() != null)
        {
            // When a troop is assigned, only the building is passed, unlike the selector callback,
            // which passes the chosen troop as well.
            comms.AssignTroopToBuildingCommand.Enqueue(building);
        }
        else
        {
            OutpostTroopSelectorDialog.Show(troop => comms.AssignTroopToBuildingCommand.Enqueue(building, troop));
        }
    }

    public static TroopOutpostOverlay Create(TileEntity entity)
    {
        UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.troopOutpostOverlayUI);
        if (prefab)
        {
            var ui = WorldView.Current.AddOverlayUiPrefab<TroopOutpostOverlay>(prefab);
            if (ui != null)
            {
                ui.Track(entity);
                // building is set only here, so an overlay not made through Create stays hidden
                // and ignores taps.
                ui.building = entity.FindComponent<TroopAssignableBuilding>();
            }
            else
            {
                Logger.Error(SALogging.LogMask.UI, "No TroopOutpostOverlay");
            }

            return ui;
        }
        else
        {
            return null;
        }
    }
}
