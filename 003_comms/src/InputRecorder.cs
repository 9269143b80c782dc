/*
 * Keeps every applied player input and writes it, together with the battle outcome, into transfer
 * objects for results and replays. InputsPreApply appends each tick's inputs before they are
 * processed, so the list keeps the order in which inputs were applied. The public PopulateToTO
 * builds a replay through the protected overload. It then fills in player names, alliances, perks,
 * PVP ids, raided resources, destruction, outcome and the session debug log.
 */
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using System.Collections.Generic;

public class InputRecorder : BaseInputRecorder
{
    /// <summary>
    /// Grows for the whole battle; this class never clears it.
    /// </summary>
    private readonly List<PlayerInputTO> inputs = new List<PlayerInputTO>(); 

    public override void InputsPreApply(IEnumerable<PlayerInputTO> inputs)
    {
        this.inputs.AddRange(inputs);
    }

    public override void InputsPostApply(IEnumerable<PlayerInputTO> inputs)
    {
    }

    public void PopulateToTO(BattleResultTO result)
    {
        var setup = World.Setup;
        var replay = new BattleReplayTO();

        PopulateToTO(replay);
        result.replay = replay;
        // Subtracts GetTimeTaken(false) from the server time at the current tick and stores the
        // result as Unix milliseconds.
        result.timestamp = (ulong)World.ServerTimeAtTick.Subtract(result.GetTimeTaken(false)).DateTimeToUnixMSTimestamp();
        WorldPlayerInfo attacker = World.OffensiveOwner.PlayerInfo;
        WorldPlayerInfo defender = World.DefensiveOwner.PlayerInfo;
        result.attackerName = attacker.Name;
        if (attacker.Alliance != null) result.attackerAlliance = attacker.Alliance.PopulateToTO();
        result.defenderName = defender.Name;
        if (defender.Alliance != null) result.defenderAlliance = defender.Alliance.PopulateToTO();
        if (attacker.Perks != null) result.attackerPerkIds.AddRange(attacker.Perks.GetIds());
        if (defender.Perks != null) result.defenderPerkIds.AddRange(defender.Perks.GetIds());
        // Battle and contest node ids are only set for PVP setups.
        if (setup is PVPWorldSetup)
        {
            var pvp = setup as PVPWorldSetup;
            result.battleId = pvp.battleId;
            result.contestNodeId = pvp.ContestNodeId;
        }
        result.raidable = ResourceDistributionUtils.CreateRaided(setup.Raidable, World);

        // Folds stolen amounts into one entry per resource type. If a mine stole 50 and a storage
        // stole 30 of the same type, that type's entry gets mineAmount 50 and storageAmount 30.
        // RaidedTO is created only once something stolen is found.
        foreach (RaidableBuildingTO raidedBuilding in result.raidable.buildings)
        {
            foreach (ResourceTO stolen in raidedBuilding.stolen)
            {
                if (result.raided == null) result.raided = new RaidedTO();
                RaidedResourceTO raidedResource = null;

                foreach (RaidedResourceTO resource in result.raided.resources)
                {
                    if (stolen.type == resource.type)
                    {
                        raidedResource = resource;
                        break;
                    }
                }

                // A building type that is neither mine nor storage still creates a type entry but
                // adds no amount to it.
                if (raidedResource == null)
                {
                    raidedResource = new RaidedResourceTO() { type = stolen.type };
                    result.raided.resources.Add(raidedResource);
                }

                if (raidedBuilding.type == RaidableBuildingTO.RaidableBuildingType.Mine)
                {
                    raidedResource.mineAmount += stolen.amount;
                }
                else if (raidedBuilding.type == RaidableBuildingTO.RaidableBuildingType.Storage)
                {
                    raidedResource.storageAmount += stolen.amount;
                }
            }
        }

        var battleControl = World.FindComponent<BattleDirector>();

        // With no BattleDirector, destruction and attackerWon keep whatever values the result
        // already had.
        if (battleControl != null)
        {
            result.destruction = battleControl.GetDestructionDonePercent();
            result.attackerWon = battleControl.AttackerWon;
        }

        result.debugInfo = World.WorldSession.GetDebugLog();
    }

    /// <summary>
    /// Replaces any existing replay inputs with the recorded list. Each targetable building is
    /// added as a survivor with health as a fraction: 300 of 1200 gives 0.25.
    /// </summary>
    protected override void PopulateToTO(BattleReplayTO replay)
    {
        base.PopulateToTO(replay);

        replay.inputs.Clear();
        replay.inputs.AddRange(inputs);

        World.Entities.ForEachTargetableBuilding(building =>
        {
            replay.survivingBuildings.Add(new SurvivingBuildingTO()
                {buildingId = building.Entity.Id.ToString(), healthPercentage = building.Status.Health/building.Status.MaxHealth});
            return true;
        });
    }
}
