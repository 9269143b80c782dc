/*
 * Builds the setup for a PvP attack from a PlayerToAttackTO. Create turns the opponent data into a
 * profile and pairs it with the user's profile as players 0 and 1. It refreshes each shuttle from
 * the profile, then copies the battle team, wager resources, raid flag, battle type, resume
 * progress and triggers into the setup. PopulatePvPBattleRewards later takes the battle zone,
 * records the user's current and best streaks, and adds zone rewards plus the stored win and loss
 * resources. AttachWorldComponents tags logging with the battle id, then adds an audit recorder
 * and, when enabled, camera tracking.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;

public class PVPWorldSetup : BattleWorldSetup {

    public string battleId;
    public long villageSnapshotTimestamp;
    public string ContestNodeId;


    public bool AdvancePvpBattleStage;
	public int BattleStreak;
	public int BestBattleStreak;
    
	public MatchMakingPickStats MatchMakingPickStats;
    public bool IsWar;
    public BattleType battleType;
    public PlayerToAttackTO PlayerToAttack;
    /// <summary>
    /// Wagers copied in Create that only reach Rewards through PopulatePvPBattleRewards.
    /// </summary>
    private StoredResources winResources = new StoredResources();
    private StoredResources lossResources = new StoredResources();

    public PVPWorldSetup(string battleId, VillageLayoutTO layout,
            long villageSnapshotTimestamp,
            List<WorldPlayerInfo> players,
            MatchMakingPickStats matchMakingPickStats) :
            base(layout, players) {
        this.battleId = battleId;
        this.villageSnapshotTimestamp = villageSnapshotTimestamp;
        MatchMakingPickStats = matchMakingPickStats;
        
        CanUseDonatedTroops = true;

        WorldSession = typeof(PVPBattleWorldSession);

    }

    public static PVPWorldSetup Create(PlayerToAttackTO battle) {
        PlayerTO player = battle.player;
        Logger.LogCh("comms", "PVPWorldSetup.Create - Entities.Count = " + player.villageLayout.entities.Count); 
        UserProfile profile = Session.Instance.Profile;

		PlayerProfile opponentProfile = new PlayerProfile();
		opponentProfile.PopulateFromTO(player, false, true);
		// An opponent with no name in the data gets a generated one.
		if (String.IsNullOrEmpty(opponentProfile.Name)) {
			opponentProfile.Name = NameGen.MakeName(false);
		}
        WorldPlayerInfo opponent = new WorldPlayerInfo(0, opponentProfile);
        opponent.Perks = new PerksCollection(battle.defenderPerkIds);
        WorldPlayerInfo me = new WorldPlayerInfo(1, profile);
        if (String.IsNullOrEmpty(me.Name)) {
            me.Name = Lang.Tran("myname-placeholder", "You");
        }
        me.Perks = new PerksCollection(battle.attackerPerkIds);
        PVPWorldSetup res = new PVPWorldSetup(battle.battleId,
                player.villageLayout, battle.villageSnapshotTimestamp,
                new List<WorldPlayerInfo>{opponent, me}, battle.pickStats);

        // res.Shuttles already holds the profile's shuttles, loaded by the BattleWorldSetup
        // constructor; each is refreshed against the profile here.
        foreach (TroopShuttle shuttle in res.Shuttles) {
            shuttle.UpdateTroops(profile);
        }

        res.PlayerToAttack = battle;

        // Store into the setup the user's battle team, including variable troop choice and any shuttle marked lockedIn
        profile.Troops.PopulateToBattleSetup(res);

        // Store into the setup the resource wagers for the attack:
        res.Raidable = battle.raidable;
        res.battleType = battle.battleType;
        // NegativeAllowed is enabled before SetFrom copies the amounts, so negative wager values
        // can be stored.
        res.winResources.NegativeAllowed = true;
        res.winResources.SetFrom(battle.winResources);
        res.lossResources.NegativeAllowed = true;
        res.lossResources.SetFrom(battle.lossResources);

        // An opponent without a flag gets a random personal flag chosen from its Clide value.
        if (opponentProfile.Info.Flag == null) {
            opponentProfile.Info.SetPersonalFlag(
                    ConfigUtils.RandomPersonalFlag(opponentProfile.Clide));
        }

        // Inject battle progress to allow resuming
        res.PreviousProgress = battle.progress;

        // Add the world triggers which will be used
        foreach (WorldTriggerTO triggerTO in battle.triggers) {
            // Each trigger transfer object is built into a WorldTrigger against the shared config
            // and appended to the setup's triggers.
            WorldTrigger t = WorldTrigger.CreateAndPopulate(Config.Shared, triggerTO);
            res.Triggers.Add(t);
        }



        return res;
    }

    public override void AttachWorldComponents(TileWorld world) {
        // Set before the base attachment, so logs produced while attaching already carry this
        // battle id.
        LogstashLogger.SetLastBattleId(this.battleId);
        base.AttachWorldComponents(world);

        world.Add(new AuditInputRecorder());
        // The false default leaves camera tracking off when the feature flag cannot be resolved.
        if (ConfigUtils.Resolve(Config.Shared.feature.battleCameraTracking, false)) {
            world.Add(new CameraTracker());
        }
    }

    public override BattleType GetBattleType() {
        return battleType;
    }

    public override void CopyTo(WorldSetup target) {
        base.CopyTo(target);
        // Only BattleStreak is carried over, and only when the target is also a PvP setup.
        if (target is PVPWorldSetup) {
            ((PVPWorldSetup) target).BattleStreak = BattleStreak;
        }
    }

    public void PopulatePvPBattleRewards(BattleZoneTemplate zone) {
        // The zone is stored first because PopulateRewardsForBattleZone reads battleZone. The
        // early return for a non-user attacker skips all reward population.
        battleZone = zone;

        UserProfile profile = Attacker.Profile as UserProfile;
        if (profile == null) {
            return;
        }

        BattleStreak = profile.Records.BattleStreak;
        BestBattleStreak = (int)profile.Stats.GetStat("battle-best-streak");

        PopulateRewardsForBattleZone();

        // The win and loss wagers are added after the zone rewards.
        Rewards.WinningResources.Add(winResources.GetList());
        Rewards.LosingResources.Add(lossResources.GetList());
    }
}
