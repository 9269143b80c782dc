using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UE = UnityEngine;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

/// <summary>
/// The local player's profile; every component is added in the constructor and saved together into
/// PROFILE_SAVE.
/// </summary>
public class UserProfile : PlayerProfile {
    public const string PROFILE_SAVE = "MyProfile.bytes";

    /// <summary>
    /// Usage: Get when not populated or when changed from own profile
    /// 
    /// </summary>
    /// Implementation: OnPlatformInteractionResored
    public readonly UserRecords Records;

    /// <summary>
    /// Usage: Get whenever
    /// </summary>
    /// Implementation: Get when not populated, alliance changed, advance conquest level
    public readonly UserContests Contests;

    /// <summary>
    /// Usage: V Get / M on alliance changed
    /// 
    /// </summary>
    /// Implementation: Get when not populated, alliance changed, when finished quest, OnPlatformInteractionResored, OnPausingGame
    public readonly UserQuests Quests;

    //THis is not reinitialized in the code
    /// <summary>
    /// Usage: V Get Whenever
    /// </summary>
    /// Implementation: Get when not populated
    public readonly UserBoosts Boosts;

    /// <summary>
    /// Usage: V Get / Set on finish multiple battles
    /// </summary>
    /// Implementation: Get when not populated or from own profile
    public readonly PlayerStats Stats;
    /// <summary>
    /// Usage: V Get / Set on move level or start campaign
    /// </summary>
    /// Implementation: Get when not populated or from own profile
    public readonly UserCampaign Campaign;

    /// <summary>
    /// Usage: V Get / Save when  make troop upgrade or collect, update timeline
    /// </summary>
    /// Implementation: Get when not populated OnPlatformInteractionResored
    public readonly UserTimelines Timelines;

    /// <summary>
    /// Usage: ? Get / Save when user refreshes stone
    /// </summary>
    /// Implementation: Get OnPlatformInteractionResore
    public readonly UserInventory Inventory;

    /// <summary>
    /// Usage: V Get / Save on every rooster check
    /// </summary>
    /// Implementation: Get when not populated
    public readonly UserRoosterData RoosterData;

    /// <summary>
    /// Usage: Get when not populated or from platform interaction restored
    /// </summary>
    /// Implementation: Get on Battle Ended, when requests need processing
    public readonly UserDonatedTroops DonatedTroops;

    /// <summary>
    /// Usage: V Get V Save when request, end, claim reward, collect dispatched missions 
    /// </summary>
    /// Implementation: Get when not populated, POPUP refresh, collect dispatched mission, 
    public readonly UserDispatchMissions DispatchMissions;

    public UserProfile()
        : base() {

        AddComponent(Records = new UserRecords());
        AddComponent(Contests = new UserContests());
        AddComponent(Quests = new UserQuests());
        AddComponent(Stats = new PlayerStats());
        AddComponent(Campaign = new UserCampaign());
        AddComponent(Timelines = new UserTimelines());
        AddComponent(Inventory = new UserInventory());
        AddComponent(RoosterData = new UserRoosterData());
        AddComponent(DonatedTroops = new UserDonatedTroops());
        AddComponent(Boosts = new UserBoosts());
        AddComponent(DispatchMissions = new UserDispatchMissions());

        // Runs on every resource change; delta is the signed change and total the new amount.
        Resources.Changed += (type, total, delta) => {
            if (World != null) {
                EntitiesOwner.OnResourceGained(type, delta);
            }

            if (type == ResourceType.Honour)
            {
                    uint eliteCap = Config.Globals.eliteModeHonourThreshold;
                    // Clamps honour back to the elite threshold, which raises Changed again with a
                    // negative delta; that call falls to the honour branch and stops, as total now
                    // equals the cap.
                    if (total > eliteCap && Contests.EliteMode.ShouldCapHonor())
                    {
                        Resources.Set(ResourceType.Honour, (int)eliteCap);
                    }
            }
            else if (type == ResourceType.Stones && delta < 0 && total - delta >= Resources.GetCap(ResourceType.Stones, true)) {
                profileExtraTo.stonesHarvestTime = ServerTime.Instance.GetCurrentTimeLong();
            }
            else if (type == ResourceType.Onyx && InAlliance) {
                AllianceMember member = Alliance.FindPlayerMembership();
                if (member != null) {
                    member.IncrementTimeStat("loyalty-earned", delta);
                }
            }
        };

        Resources.CapDelegate = resourceType => {
            // Caps are 0 until a world with an owner exists.
            if (EntitiesOwner != null) return EntitiesOwner.GetResourceCap(resourceType);
            return 0;
        };
    }

    public static UserProfile Current {
        get { return Session.Exists ? Session.Instance.Profile : null; }
    }

    protected override void OnAllianceMembershipChanged( AllianceMember prevMembership )
    {
        AllianceMember nextMembership = AllianceMembership;
        // Requests and alliance chats are cleared only when leaving an alliance or moving to
        // another one; joining from none leaves them.
        if( prevMembership != null )// We have changed allliance, so we need to clear the sent requests
        {
            if( prevMembership.Alliance != null )
            {
                if( nextMembership == null || prevMembership.Alliance != nextMembership.Alliance )
                    // Alliance change
                {
                    Logger.InfoCh( "alliance", "User have changed alliance, new alliance: " + ( nextMembership != null?nextMembership.Alliance.Name: string.Empty ) );
                    DonatedTroops.ClearRequests();
                    Session.Instance.Chat.ClearAllianceChats();
                }
            }
        }
        // The base handler runs after the clear, so it sees the requests already gone.
        base.OnAllianceMembershipChanged( prevMembership );
    }
  
    /// <summary>
    /// A new install is judged only by the absence of the local save file.
    /// </summary>
    public static bool IsNewInstall() {
        return ! ProtobufPersistence.HasFile( PROFILE_SAVE );
    }

    public virtual void PopulateFromSync( RespSync sync ) {
        // Server state overwrites local state first; the attack log is then appended to
        // RecentAttacks and the result saved at once.
        PopulateFromTO( sync.player, true, false );
        if( sync.shieldExpiry > 0 ) {
           Records.ShieldExpiryTime = DateUtils.UnixTimeStampToDateTime( sync.shieldExpiry );
        }
        Contests.PopulateFromTOs( sync.contest );
        Records.RecentAttacks.AddRange( sync.attackLog );
        Save();
    }

    public void OnPrePollNotification() {
        Contests.OnPrePollNotification();
    }
    
    public void Load( bool canCreateNew, PrototypeConfig proto = null ) {
        PlayerTO to = ProtobufPersistence.Load<PlayerTO>( PROFILE_SAVE );
        // A prototype config ignores the saved profile, so the world stays null and a new one is
        // built below when canCreateNew is set.
        if( to != null && proto == null ) {
            Logger.InfoCh("persist", "Populating from offline");
            PopulateFromTO( to, true, false );
        }
        // A world can still be null after loading, so a new village is created only when the
        // caller allows it.
        if( World == null ) {
            if( canCreateNew ) {
                Logger.InfoCh( "persist", "creating new install" );
                // We will have 0 alliance chats if we had GDPR overriden
                // So we wil not change Faction, once user dis-ables GDPR overwrite again, Faction will be assigned randomly
                if( GameFeatures.Instance.Features_OverrideTutorialGroup <= 0 )
                {
                    Faction.AssignRandom();
                }

                // A new install has no saved state: its workshop slots and mission slots start as the
                // config and the comms give them.
                Troops.PopulateFromTroopsTO( null );
                DispatchMissions.PopulateFromTO( new PlayerTO() );

                //Add troops to start configuration.
                if( proto != null ) {
                    Troops.PopulateFromPrototype( proto );
                } else {
                    Troops.EnsureDefaultTroops();
                }

                string villageConfigId = Config.GetDefaultVillageId();
                CampaignLevel campaignConfig = Config.Shared.GetCampaignLevelById(villageConfigId);
                if(proto != null) {
                    // The prototype's level replaces the default village; with neither a layout,
                    // an empty VillageLayoutTO is used.
                    campaignConfig = proto.campaignLevel;
                }
                VillageLayoutTO villageLayout = null;
                if (campaignConfig != null && campaignConfig.layout != null)
                {
                    villageLayout = campaignConfig.layout.villageLayoutTO;
                }
                
                CanvasWorldSetup setup = new CanvasWorldSetup( villageLayout ?? new VillageLayoutTO(),
                                                               new List<WorldPlayerInfo>{new WorldPlayerInfo(0, this)} );
                // The world is set before seeding resources so the Changed handler can report
                // gains to the world owner and caps come from it.
                SetWorld( new TileWorld(setup) );
                Resources.Set( ResourceType.Gold,  Config.Shared.globals.seededGold );
                Resources.Set( ResourceType.Platinum,  Config.Shared.globals.seededPlatinum );
                Resources.Set( ResourceType.Premium,  Config.Shared.globals.seededPremium );
                Resources.Set( ResourceType.Stones,    Config.Shared.globals.seededStones );
                // The honour seed goes through the honour branch, so it is clamped to the elite
                // threshold when elite capping applies.
                Resources.Set( ResourceType.Honour,    (int) Config.Shared.globals.seededHonour );
                Resources.Set( ResourceType.Alloy,     Config.Shared.globals.seededAlloy );
                Resources.Set( ResourceType.Spark,     Config.Shared.globals.seededSpark );
                profileExtraTo.freeBattleStoneTopups = Config.Shared.globals.initialFreeBattleStoneTopups;
                profileExtraTo.tutorialGroup = (int)Config.Shared.globals.abTestTrackerTutorialGroup;              
            }
            else {
                Logger.WarnCh( "persist", "Profile load: world is null." );
            }
        }
    }

    public override void SetWorld(TileWorld world) {
        base.SetWorld(world);
        // Subscribes on every SetWorld call; each new world has its own owner, but calling it
        // twice with the same world would double the handler.
        EntitiesOwner.OwnedBuildingFinished += HandleOwnedBuildingFinished;
    }
	
	void HandleOwnedBuildingFinished (EntityBuilding building)
	{
		if(building.TemplateAsBuilding != null && building.TemplateAsBuilding.type == BuildingType.Shuttle)
		{
			// A finished silo is the trigger for moving shuttles.
			Troops.MigrateShuttles();		
		}
	}

    public void Save() {
        if( World != null ) {
            WorldEditor editor = World.Editor;
            // Edit mode is cancelled before saving so an in-progress layout edit is not written.
            if( editor != null && editor.EditMode ) {
                editor.CancelEditMode();
            }
            // Nothing is written while there is no world, so a profile that never got a village
            // leaves no save file.
            ProtobufPersistence.Save(PopulateToTO(), PROFILE_SAVE);
        }
    }
    
    public static void Delete() {
        ProtobufPersistence.Delete( PROFILE_SAVE );
    }

    public bool CanChangeAllianceFlag() {
        return AllianceMembership != null && AllianceMembership.Role != null && AllianceMembership.Role.canChangeFlag;
    }

    public TimelineStatusTO GetInAppPurchaseTimeline( string timerId ) {
        return profileExtraTo.timelineStatuses.FirstOrDefault( t => t.timelineId == timerId );
    }    
 
    public InAppPurchaseBundle GetTimelineBundleActive(string skuId) {
        foreach (TimelineStatusTO timeline in profileExtraTo.timelineStatuses ) {
            InAppPurchaseTimeline bundleTimeline = Config.Shared.GetInAppPurchaseBundleTimelineById(timeline.timelineId);
            if( bundleTimeline != null ) {
                InAppPurchaseTimelineStep step = bundleTimeline.steps.Find( s => s.id == timeline.timelineStepId );
                InAppPurchaseTimelineStepBundle bundleStep = step as InAppPurchaseTimelineStepBundle;
                if( bundleStep != null && bundleStep.bundle != null && bundleStep.bundle.inAppPurchaseBundleTO.sku == skuId ) {
                    return bundleStep.bundle;
                }
            }
        }
        return null;
    }


    public void ConfirmRateGame() {
        // The same literal is compared in HasAlreadyRatedGame; both must change together or a
        // confirmed rating will stop being recognised.
        profileExtraTo.rateGameClientVersion = "0.15.0.7509";
        profileExtraTo.rateGameConfirmedTime = ServerTime.Instance.GetCurrentTimeLong();
        SendRateGame();
    }

    public void DismissRateGame() {
        profileExtraTo.rateGameDismissedTime = ServerTime.Instance.GetCurrentTimeLong();
        SendRateGame();
    }

    public void ClearRateGame() {
        profileExtraTo.rateGameClientVersion = String.Empty;
        profileExtraTo.rateGameConfirmedTime = 0L;
        profileExtraTo.rateGameDismissedTime = 0L;
        SendRateGame();
    }

    public bool HasAlreadyRatedGame() {
        return "0.15.0.7509" == profileExtraTo.rateGameClientVersion;
    }

    public void ConfirmPushNotification() {
        profileExtraTo.pushNotificationConfirmedTime = ServerTime.Instance.GetCurrentTimeLong();
        SendPushNotificationTimes();
    }

    public void DismissPushNotification() {
        profileExtraTo.pushNotificationDismissedTime = ServerTime.Instance.GetCurrentTimeLong();
        SendPushNotificationTimes();
    }

    public bool HasConfirmedPushNotificationOnThisDevice() {
        // Only the confirm time counts; a dismissal alone reads as not confirmed.
        return profileExtraTo.pushNotificationConfirmedTime > 0;
    }

    public void ClearPushNotification() {
        profileExtraTo.pushNotificationConfirmedTime = 0;
        profileExtraTo.pushNotificationDismissedTime = 0;
        SendPushNotificationTimes();
    }

    public FactionConfig GetOppositeFactionConfig() {
        FactionConfig opposite = null;
        if (Faction != null) {
            // Takes the last config that differs from the player's faction; with more than two
            // factions that is just the last other one.
            foreach (FactionConfig it in Config.Shared.factionConfigs) {
                if (it != Faction.Faction) {
                    opposite = it;
                }
            }
        }
        return opposite;
    }

    public FactionConfig GetFactionConfig() {
        if (Faction != null) {
            return Faction.Faction;
        }
        return null;
    }
}
