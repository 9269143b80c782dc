/*
 * Builds the world setup for re-simulating a recorded battle from a BattleResultTO. The
 * constructor restores both players' factions, identities, perks and alliances, sets the
 * defender's troop levels, derives the start timestamp and rebuilds the shuttle list.
 * AttachWorldComponents then adds the attacker state, a battle director, a provider that replays
 * the recorded inputs, and an input recorder. CopyTo carries the cancel and end callbacks over to
 * another replay setup, and BattleReplayId pairs an attacker clide with a replay id and a battle
 * type.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

using UnityEngine;

/// <summary>
/// Simulates a world with DEFENDER troops chosen from defense replays and
/// a timeline of ATTACKER troop deployments set by recorded inputs
/// </summary>
public class ReplayWorldSetup : WorldSetup {
    public bool IsUserAttackedReplay = true;
    public Action CancelledReplayOverride;
    public Action EndedReplayOverride;
    public BattleReplayId ReplayId;
    
    /// <summary>
    /// TO of the battle to re-simulate
    /// </summary>
    public readonly BattleResultTO resultTo;
    public StoredResources DefenceRewards;

    public ReplayWorldSetup(VillageLayoutTO layout, BattleResultTO resultTo, TroopLevelsTO troops)
        : base(null, null) {
            // Create new player info with faction info if base village has faction
            if (resultTo != null) {
                // When neither faction was recorded, the local profile's faction is filled into
                // whichever side matches its clide, with the attacker checked first.
                if (string.IsNullOrEmpty(resultTo.attackerFaction) && string.IsNullOrEmpty(resultTo.defenderFaction)) {
                    if (Session.HasProfile && resultTo.attackerClide == Session.Instance.Profile.Clide) {
                        if (Session.Instance.Profile.Faction != null && Session.Instance.Profile.Faction.Faction != null) {
                            resultTo.attackerFaction = Session.Instance.Profile.Faction.Faction.id;
                        }
                    } else if (Session.HasProfile && resultTo.defenderClide == Session.Instance.Profile.Clide) {
                        if (Session.Instance.Profile.Faction != null && Session.Instance.Profile.Faction.Faction != null) {
                            resultTo.defenderFaction = Session.Instance.Profile.Faction.Faction.id;
                        }
                    }
                }
                // If any faction is known, the two default players made by the base constructor
                // are replaced with faction-bearing ones. The defender stays at index 0, and both
                // players keep the same colours.
                if (!string.IsNullOrEmpty(resultTo.attackerFaction) || !string.IsNullOrEmpty(resultTo.defenderFaction)) {
                    Players.Clear();
                    for (int i = 0; i < 2; i++) {
                        PlayerFaction faction = new PlayerFaction();
                        if (i == WorldSetup.DEFENDER_IDX) {
                            faction.SetFaction(Config.Shared.GetFactionConfigById(resultTo.defenderFaction));
                        } else {
                            faction.SetFaction(Config.Shared.GetFactionConfigById(resultTo.attackerFaction));
                        }
                        WorldPlayerInfo info = new WorldPlayerInfo(i, null, faction);
                        info.Color = i == WorldSetup.DEFENDER_IDX ? new Color(0.8f, 0.33f, 0.33f) : new Color(0.33f, 0.33f, 0.8f);
                        Players.Add(info);
                    }
                }
            }
            Layout = layout;
            WorldSession = typeof(ReplayWorldSession);
            this.resultTo = resultTo;
            DefenceRewards = new StoredResources();
            // Setups for battles tied to a contest node disallow the upgrading state.
            if (!string.IsNullOrEmpty(resultTo.contestNodeId)) {
                CanHaveUpgradingState = false;
            }

            WorldPlayerInfo attacker = Attacker;
            WorldPlayerInfo defender = Defender;

            // The base constructor pointed UserPlayer at the first player of the list it built.
            // This line reassigns it to the attacker, which also covers the case where Players was
            // just rebuilt.
            UserPlayer = Attacker;

            attacker.Perks = new PerksCollection(resultTo.attackerPerkIds);
            defender.Perks = new PerksCollection(resultTo.defenderPerkIds);

            attacker.Clide = resultTo.attackerClide;
            defender.Clide = resultTo.defenderClide;

            // An empty name keeps the WorldPlayerInfo default.
            if (!string.IsNullOrEmpty(resultTo.attackerName)) {
                attacker.Name = resultTo.attackerName;
            }
            if (!string.IsNullOrEmpty(resultTo.defenderName)) {
                defender.Name = resultTo.defenderName;
            }

            if (Session.Exists) {
                if (resultTo.attackerAlliance != null) {
                    attacker.Alliance = Session.Instance.Alliances.PopulateFromTO(resultTo.attackerAlliance, true);
                }
                if (resultTo.defenderAlliance != null) {
                    defender.Alliance = Session.Instance.Alliances.PopulateFromTO(resultTo.defenderAlliance, true);
                }
            }


            DefenceRewards.Add(ResourceType.Honour, resultTo.defenderHonourChange);
            Factory = typeof(BattleEntityFactory);
            Raidable = resultTo.raidable;

            // The start time is the end timestamp minus the time taken. For example, 1,000,000 ms
            // with 90 s taken gives 910,000.
            StartingServerTimeStamp = (long)(resultTo.timestamp - resultTo.GetTimeTaken().TotalMilliseconds);

            //Populating a replay troop level TO
            if (Defender.Profile == null) {
                Defender.Profile = new PlayerProfile();
            }
            // The troop levels passed in describe the defender, whose profile is created just
            // above if it is missing.
            Defender.Profile.Troops.PopulateFromTroopsTO(troops);

            if (resultTo.replay != null) {
                if (resultTo.replay.troops != null) {
                    // Shuttles are rebuilt from the distinct shuttle templates, in the order first
                    // seen. Troops on shuttles A, B, A give A at index 0 and B at index 1, and ids
                    // with no template are skipped. Without replay troops, the base's empty list
                    // stays.
                    int shuttleIndex = 0;
                    List<ShuttleTemplate> shuttleTemplates = new List<ShuttleTemplate>();
                    Shuttles = new List<TroopShuttle>();
                    foreach (BattleTroopTO bt in resultTo.replay.troops) {
                        ShuttleTemplate st = Config.Shared.GetShuttleTemplateById(bt.shuttleId);
                        if (st != null && !shuttleTemplates.Contains(st)) {
                            shuttleTemplates.Add(st);
                            Shuttles.Add(new TroopShuttle(st, shuttleIndex));
                            shuttleIndex++;
                        }
                    }
                }
            }
        }

    public override WorldType GetWorldType() {
        return WorldType.ReplayWorldType;
    }

    public override void AttachWorldComponents(TileWorld world) {
        base.AttachWorldComponents(world);

        WorldAttackerState attackerState = new WorldAttackerState();
        world.Add(attackerState);
        // The attacker state is seeded from the recorded replay setup.
        if (resultTo != null) {
            attackerState.PopulateFromSetupTo(resultTo.replay);
        }

        BattleDirector director = new BattleDirector(0);
        world.Add(director);

        ReplayInputProvider basicProvider = new ReplayInputProvider();
        // Loads the recorded inputs into the provider, while the InputRecorder added after it
        // records this run's inputs again.
        basicProvider.PopulateFromTO(resultTo.replay.inputs);
        world.Add(basicProvider);
        world.Add(new InputRecorder());
    }

    private static int ValidatorRequestNumber = 0;

    public override void CopyTo(WorldSetup target) {
        base.CopyTo(target);
        // The override callbacks are copied only to another replay setup; other targets receive
        // the base fields alone.
        if (target is ReplayWorldSetup) {
            ReplayWorldSetup setup = target as ReplayWorldSetup;
            setup.CancelledReplayOverride = CancelledReplayOverride;
            setup.EndedReplayOverride = EndedReplayOverride;
        }
    }
}

/// <summary>
/// Identifies a stored replay by the attacking player's clide, the replay id and the battle type.
/// </summary>
public class BattleReplayId {
    public string AttackClide;
    public string ReplayId;
    public BattleType battleType;
}
