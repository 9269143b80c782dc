/*
 * Configures a battle world in which the signed-in user attacks. The constructor picks the battle
 * factory and session types and makes the attacker the user player. It also loads the profile's
 * unlocked troops, owned boosts and shuttles, then repairs each shuttle's roster before the
 * battle. SetPrototype can replace those troops and shuttles with a random deal from a prototype
 * config. AttachWorldComponents adds attacker state, seeded from PreviousProgress when a battle is
 * resumed, plus the battle director and input components. PopulateRewardsForBattleZone appends the
 * current battle zone's rewards to the winning rewards.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class BattleWorldSetup : WorldSetup {

    /// <summary>
    /// Earlier progress in this battle; when set before AttachWorldComponents runs, it seeds the
    /// attacker state so the battle can resume.
    /// </summary>
    public BattleReplayTO PreviousProgress;
    public bool IsRestoredBattle;
    /// <summary>
    /// Defaults to true. WorldSession shows the pre-battle screen only when this is true, and its
    /// after-load task branches on it.
    /// </summary>
    public bool BattleIntro = true;

    public BattleWorldSetup(VillageLayoutTO layout,
            List<WorldPlayerInfo> players = null) : base(layout, players)
    {
        Factory = typeof(BattleEntityFactory);
        WorldSession = typeof(BattleWorldSession);
        // The attacker is the user player by default; CampaignWorldSetup switches this to Defender
        // for levels where the user defends.
        UserPlayer = Attacker;
        CanUseBoosts = true;
        ShowManaTargetOverlays = true;
        GetTroopsFromUser = true;

        UserProfile profile = Session.Instance.Profile;
        TroopsAvailable = profile.Troops.GetTroopsUnlocked();
        BoostsAvailable = profile.Boosts.GetOwnedBoosts();
        Shuttles = profile.Troops.GetShuttles();
        foreach (TroopShuttle shuttle in Shuttles) {
            List<TroopTemplate> shuttleTroops = shuttle.GetTroops();
            // Unavailable troops are collected first and swapped afterwards, so no swap happens
            // while shuttleTroops is being enumerated.
            List<TroopTemplate> toRemove = new List<TroopTemplate>();
            foreach (TroopTemplate troop in shuttleTroops) {
                if (!profile.Troops.IsAvailableForBattle(troop)) {
                    toRemove.Add(troop);
                }
            }
            foreach (TroopTemplate troop in toRemove) {
                shuttle.SwapOutUnavailableTroop(troop, profile.Troops, Shuttles);
            }
            if (TroopShuttle.ShouldFillShuttles()) {
                // Tops the shuttle up one troop at a time, each at the profile's technique level
                // for that template. The loop stops early when no available troop is found, so a
                // shuttle can stay partly empty.
                while (!shuttle.IsFull()) {
                    TroopTemplate best = shuttle.FindHighestLevelAvailableTroop(
                            profile.Troops, Shuttles);
                    if (best != null) {
                        int level = profile.Troops.GetTechniqueLevelForTemplate(best);
                        shuttle.AddTroop(best, level);
                    } else {
                        break;
                    }
                }
            }
        }
    }

    public override WorldType GetWorldType() {
        return WorldType.BattleWorldType;
    }

    public void PopulateRewardsForBattleZone() {
        // Rewards is created even when the attacker has no UserProfile. The winning reward list is
        // only touched for a user profile.
        UserProfile profile = Attacker.Profile as UserProfile;
        if (Rewards == null) {
            Rewards = new BattleSetupRewards();
        }
        if (profile == null) {
            return;
        }
        if (Rewards.WinningRewards == null) {
            Rewards.WinningRewards = new List<BaseReward>();
        }

        // AddRange appends, so rewards already in WinningRewards are kept. With no battle zone,
        // the list is left as it was.
        if (battleZone != null) {
            Rewards.WinningRewards.AddRange(battleZone.rewards);
        }
    }

    public override void AttachWorldComponents(TileWorld world) {
        base.AttachWorldComponents(world);

        WorldAttackerState was = new WorldAttackerState();
        world.Add(was);
        // Only a resumed battle supplies PreviousProgress; a fresh battle keeps the default
        // attacker state.
        if (PreviousProgress != null) {
            was.PopulateFromSetupTo(PreviousProgress);
        }

        world.Add(new BattleDirector());
        world.Add(new InputRecorder());
        world.Add(new UnityInputProvider());
    }

    public void SetPrototype(PrototypeConfig proto) {
        Logger.InfoCh("config", "Using prototype config: ", proto);

        // An empty prototype troop list leaves the profile-derived troops and shuttles untouched.
        if (proto.troops.Count > 0) {
            TroopsAvailable = new List<TroopTemplate>();
            Shuttles = new List<TroopShuttle>();
            foreach (TroopTemplate troop in proto.troops) {
                TroopsAvailable.Add(troop);
            }
            // randomTroops is one pool drawn without replacement across all shuttles, so no troop
            // is placed twice, each at level 1. For example, 5 troops and two 3-slot shuttles give
            // the first shuttle 3 troops and the second 2.
            List<TroopTemplate> randomTroops = new List<TroopTemplate>();
            randomTroops.AddRange(TroopsAvailable);
            int i = 0;
            foreach (ShuttleTemplate shuttle in proto.shuttles) {
                TroopShuttle ts = new TroopShuttle(shuttle, i++);
                Random rnd = new Random();
                // Stops when the shuttle's slots are used up or the pool is empty, whichever comes
                // first.
                for (int slot = 0; slot < ts.template.numSlots && randomTroops.Count > 0; ++slot) {
                    int index = rnd.Next(0, randomTroops.Count);
                    ts.AddTroop(randomTroops[index], 1);
                    randomTroops.RemoveAt(index);
                }
                Shuttles.Add(ts);
            }
        }
    }

}
