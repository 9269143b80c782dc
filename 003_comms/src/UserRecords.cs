/*
 * Holds per-player battle and reward bookkeeping: recent defences, attacks, village snapshots and
 * rewards, plus poll and defence-check timestamps read from the PlayerTO profile. ApplyReward
 * turns a reward into game state by checking its reward fields in a fixed order, acting on the
 * first one that is set, and returning placement data for building rewards. UserInventory.consume
 * reaches it through the profile. TryGetAutoReplayableDefence moves lastDefenceCheckTime forward
 * on every call, so each newer defence is offered for replay once. New defences can enqueue a
 * reconcile command for the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UE = UnityEngine;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class UserRecords : PlayerComponent {
    /// <summary>
    /// The result of ApplyReward. Only building rewards fill startTime, buildingId and
    /// buildingPosition; every other reward leaves them at zero or null.
    /// </summary>
    public struct RewardResults {
        public long startTime;
        public UInt32 buildingId;
        public PositionTO buildingPosition;
        public bool applied;
        /// <summary>
        /// Copies the placement fields into a claim TO. The applied flag is not carried over.
        /// </summary>
        public RewardClaimDataTO PopulateToTO()
        {
            return new RewardClaimDataTO()
            {
                buildingPosition = buildingPosition,
                buildingId = buildingId,
                startTime = startTime
            };
        }
    }
    public bool LastBattleWonInCurrentSession;
    public long lastPollTime;
    public long lastDefenceCheckTime;
    public string LastMotD;
    public int BattleStreak;
    /// <summary>
    /// A value of -1 means no war node index has been recorded.
    /// </summary>
    public int LastWarNodeIndex = -1;
    public DateTime ShieldExpiryTime = DateTime.MinValue;
    
    public List<BattleResultTO> RecentDefences = new List<BattleResultTO>();
    public List<BattleResultTO> RecentAttacks = new List<BattleResultTO>();
    public List<VillageSnapshotTO> RecentSnapshots = new List<VillageSnapshotTO>();
    public List<RewardTO> RecentRewards = new List<RewardTO>();
    public List<RewardDialog.RewardDialogCollection> QueuedRewards = new List<RewardDialog.RewardDialogCollection>();

    public event Action<BaseRewardTO> OnRewardApplied;

    public override void PopulateFromTO(PlayerTO to) {
        base.PopulateFromTO(to);

        lastPollTime = to.profile.lastPollTime;
        // The defence check starts from the profile's previous online time, so defences that
        // arrived while offline count as new in TryGetAutoReplayableDefence.
        lastDefenceCheckTime = to.profile.previousOnlineTime;
        BattleStreak = to.profile.battleStage;
    }

    public override void PopulateToTO(PlayerTO to) {
        base.PopulateToTO(to);
        to.profile.lastPollTime = lastPollTime;
        to.profile.battleStage = BattleStreak;
    }

    public void InsertAllianceMotDIfRequired() {
        // The MotD is posted only when it differs from the last one seen. An empty MotD is still
        // remembered but not posted, so it does not repeat on the next call.
        if (Profile.InAlliance && LastMotD != Profile.Alliance.Info.MotD) {
            LastMotD = Profile.Alliance.Info.MotD;
            if (!String.IsNullOrEmpty(LastMotD)) {
                ChatNotification.AddToAllianceChat(LastMotD, Profile.Alliance.Info.MotdDate, false, Lang.Tran("alliance-motd"));
            }
        }
    }

    public VillageSnapshotTO FindVillageSnapshot( long villageTimestamp ) {
        return RecentSnapshots.Find( to => to.timestamp == villageTimestamp );
    }

    public void AddVillageSnapshot( VillageSnapshotTO snapshot )
    {
        RecentSnapshots.Add( snapshot );
    }

    public void AddDefenceBattle( BattleResultTO battleResult ) {
        // We don't allow to add 2 battles with the same id otherwise we'll crash
        if (RecentDefences.Exists(to => to.battleId == battleResult.battleId))
        {
            return;
        }
        
        RecentDefences.Add(battleResult);
        // Reconcile the attack on the server after adding the defence
        // a defence from a player is equal to an attack for the other person.
        if( !battleResult.reconciled ) {
            // Only unreconciled defences queue a reconcile, and they do so after the battle is
            // stored.
            comms.ReconcileAttacksCommand.CreateAndEnqueue( Session.Instance.Profile );
        }
    }

    public DateTime stonesHarvestTime {
        // UserProfile's resource handler writes this value when stones are spent while at or above
        // their cap.
        get { return DateUtils.UnixTimeStampToDateTime(profileExtraTo.stonesHarvestTime); }
    }

    public RewardResults ApplyReward(BaseRewardTO reward, UserInventory inventory) {
        RewardResults results;
        // Each field of the struct local is assigned before use, as C# requires, and every branch
        // below starts from these defaults.
        results.applied = true;
        results.startTime = 0;
        results.buildingId = 0;
        results.buildingPosition = null;
        // Only the first reward field that is set is applied. A reward carrying both a currency
        // and a building, for example, grants only the currency.
        if (reward.CurrencyReward != null) {
            ResourceTO resource = reward.CurrencyReward.resource;
            Profile.Resources.Add(resource.type, resource.amount);
        }
        else if (reward.BattleBoosterReward != null) {
            User.Boosts.AddBoost(reward.BattleBoosterReward.boost);
        } 
        else if (reward.LeagueLevelReward != null) {
            LeagueLevelRewardTO leagueLevelRewardTO = reward.LeagueLevelReward;
            //We don't want to restore a previous league level when reinstalling the game. league level should be overwritten by server.
            Profile.Info.LeagueLevel = leagueLevelRewardTO.level;
        }
        else if (reward.BuildingReward != null) {
            BuildingTemplate toAdd = Config.Shared.GetBuildingById(reward.BuildingReward.building);
            // The search starts at the world's centre tile. For example, a 40 by 30 world starts
            // at 20, 15.
            TilePosition pos = TileWorldUtils.FindFreeSpaceToFit(Profile.World, new Vector3(Profile.World.Setup.Width >> 1,Profile.World.Setup.Height >> 1), toAdd);
            // The id is generated before Factory.Add so that the same id goes into both the entity
            // and the returned results.
            results.buildingId = (UInt32)Profile.World.Factory.GenerateId();
            results.buildingPosition = new PositionTO { x = pos.x, y = pos.y };
            TileEntity building = Profile.World.Factory.Add( toAdd, Profile.World.Owners.UserOwner, (int) results.buildingId,  pos.x, pos.y);
            building.Building.SetBuildingReadyForCompletion(toAdd);
            results.startTime = DateUtils.DateTimeToUnixMSTimestamp ( building.Building.WorkStartTime );
            WorldEditor editor = TileWorld.Primary.Editor;
            if( editor != null ) {
                editor.SetSelections( new List<TileEntity> { building } );
            }
        }
        else if (reward.ChestReward != null) {
            // Chests are not opened here. Reporting applied as false also suppresses
            // OnRewardApplied.
            results.applied = false;
        } else if( reward.PlayerNameChangeReward != null ) {
            int amount = reward.PlayerNameChangeReward.changes;
            Profile.Info.NameChangesAvailable += amount;
        } else if( reward.TroopSparkReward != null ) {
            Logger.WarnCh("reward", "Troop Spark Reward is deprecated " + JsonFx.Json.JsonWriter.Serialize(reward));
        } else if( reward.AdminTroopXpReward != null ) {
            Profile.Troops.AddXpTroopXpReward( reward.AdminTroopXpReward );
        } else if( reward.PlayerXPReward != null ) {
            Profile.Resources.Add( ResourceType.PlayerXp, reward.PlayerXPReward.xp );
        } else if( reward.RefillStonesReward != null ) {
            int cap = Profile.Resources.GetCap( ResourceType.Stones, true );
            // The refill only raises stones to the cap and never lowers them. With a cap of 10, a
            // stock of 7 becomes 10, while a stock of 12 stays at 12.
            if( Profile.Resources.Get( ResourceType.Stones ) < cap ) {
                Profile.Resources.Set( ResourceType.Stones, cap );
            }
        } else if( reward.TroopUnlockReward != null ) {
            Profile.Troops.UnlockTroop(reward.TroopUnlockReward);
        }
        else {
            // Unrecognised rewards are logged and reported as not applied.
            results.applied = false;
            Logger.WarnCh("reward", "Unknown reward " + JsonFx.Json.JsonWriter.Serialize(reward));
        }

        if (results.applied && OnRewardApplied != null) {
            OnRewardApplied(reward);
        }
        return results;
    }

    public BattleResultTO TryGetAutoReplayableDefence() {
        // Save first and use the current previous time. This will let us be sure that we know about battle log. Even if the game is closed    
        long previousDefenceCheckTime = lastDefenceCheckTime;
        // The check time advances even when nothing is returned, so each defence gets one chance
        // at an automatic replay.
        lastDefenceCheckTime = ServerTime.Instance.GetCurrentTimeLong();
        int defenceCount = RecentDefences.Count;
        // Only the newest defence is considered. A previous check time of 0 means there has been
        // no earlier check, so nothing is returned.
        if (defenceCount > 0 && previousDefenceCheckTime > 0) {
            BattleResultTO defence = RecentDefences[defenceCount - 1];
            if (defence.replay != null && defence.replay.inputs != null) {
                if ((long)defence.timestamp > previousDefenceCheckTime || GameFeatures.Instance.Test_AlwaysShowLastReplay) {
                    if( String.IsNullOrEmpty(defence.contestNodeId) && Requirements.Eval(Config.WorldConfig.attackedReplayRequirement) ) {
                        // A replay without any DeployTroop input is not shown. Contest-node
                        // defences are excluded above.
                        bool battleIsReplayable = defence.replay.inputs.Exists(i => i.type == PlayerInputTO.Type.DeployTroop);
                        if (battleIsReplayable) {
                            // Usually we will use the current timestamps, since they will be lower than when the client receive
                            // them. However, due to some minor synchros near the 0ms, we can fall barely into the wrong timestamp, 
                            // use the next miliseconds to fix this.
                            if( lastDefenceCheckTime < (long)defence.timestamp ) {
                                // Worked example: the previous check was 1000, the current time is
                                // 5000 and the defence is stamped 5003, so the check time becomes
                                // 5004 and the same defence is not offered again.
                                lastDefenceCheckTime = (long)defence.timestamp + 1;
                            }
                            return defence;
                        }
                    }
                }
            }
        }
        return null;
    }

    public int GetAttackCountSinceTime( long timestamp ) {
        // The comparison is inclusive, so an attack stamped exactly at the given time is counted.
        return RecentAttacks.FindAll( a => a.timestamp >= (ulong)timestamp ).Count;
    }
}
