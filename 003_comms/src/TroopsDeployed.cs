/*
 * Lists the troops deployed in a battle, read from the replay's recorded inputs, as portraits in a
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class TroopsDeployed : BaseBattleLogInfo
{
    public PortraitPanelSymbol TroopDeployedPrefab;
    public SAUIGrid Grid;

    private List<PortraitPanelSymbol> TroopSymbols = new List<PortraitPanelSymbol>();

    public override void Populate(BattleResultTO result, bool isAttack)
    {
        // Results without replay inputs leave the grid untouched.
        if (result.replay != null && result.replay.inputs != null)
        {
            // Only deploy-troop inputs count, and each becomes the troop template for its id. Ids
            // unknown to the config are dropped. There is one entry per deploy, so a troop
            // deployed three times appears three times.
            TroopTemplate[] templates = result.replay.inputs
                                                .Where(i => i.type == PlayerInputTO.Type.DeployTroop)
                                                .Select(i =>
                                                            {
                                                                string troopId = i.deployTroop.troopId;
                                                                return Config.Shared.GetTroopById(troopId);
                                                            })
                                                .Where(troop => troop != null).ToArray();

        // ContentFill receives the grid, the prefab and the TroopSymbols list kept across calls,
        // and SetTemplate is called on the portrait for each template.
        ContentFiller.ContentFill(Grid, TroopDeployedPrefab, TroopSymbols, templates,
                                      (PortraitPanelSymbol ui, TroopTemplate troop) =>
                                          {
                                              ui.SetTemplate(troop);
                                          });
        }
    }
}
