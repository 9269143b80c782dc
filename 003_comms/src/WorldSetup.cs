using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

/// <summary>
/// Base description of a battle world: its players, layout, canvas bounds, rewards and the
/// components it attaches.
/// </summary>
public abstract class WorldSetup {

    public const int DEFENDER_IDX = 0;
    public const int ATTACKER_IDX = 1;

    /// <summary>
    /// If true when the battle simulation starts a user will be populated as the DEFENDER or first player returned. 
    /// This means that when the world completes and the "scene" is returned it can be used to populate the global accessors for the player. 
    /// Such as when using the SceneManager.GetCurrentBattle() interface.
    /// </summary>
    public WorldPlayerInfo UserPlayer;

    /// <summary>
    /// Layout to start with when initialising the world.
    /// </summary>
    public VillageLayoutTO Layout;
    public Type Factory;
    public Type WorldSession;

    public bool GetTroopsFromUser = false;
    public readonly List<WorldPlayerInfo> Players = new List<WorldPlayerInfo>();
    public RaidableTO Raidable;
    public BattleSetupRewards Rewards;

    public int MaxDeployabilityGridCycle = 60;

    public bool IsUserHomeworld = false;

    public List<WorldTrigger> Triggers = new List<WorldTrigger>();
    public List<TroopTemplate> TroopsAvailable = new List<TroopTemplate>();
    public List<TroopShuttle> Shuttles = new List<TroopShuttle>();
    public List<OwnedBoost> BoostsAvailable = new List<OwnedBoost>();
    public bool CanHaveUpgradingState = true;

    public bool ShowResultScreen = true;
    public bool ShowUIOverlays = false;
    public bool ShowManaTargetOverlays = false;

    public bool CanUseDonatedTroops;
    public bool CanUseBoosts;

    /// <summary>
    /// Normally time starts getting calculated from when the result screen is shown...but sometimes when doing a replay you may want to setup a world ready to go with a certain start time! Use this in preference to GetCurrentTimeLong.
    /// </summary>
    public long StartingServerTimeStamp;

    public BattleZoneTemplate battleZone;

    /// <summary>
    /// With no players given, two default players are created, with the defender at index 0 and the
    /// attacker at index 1. UserPlayer starts as the first player, so the list must not be empty.
    /// </summary>
    public WorldSetup(VillageLayoutTO layout = null, List<WorldPlayerInfo> players = null) {
        Layout = layout == null ? new VillageLayoutTO() : layout;
        if (players == null) {
            for (int i = 0; i < 2; i++) {
                WorldPlayerInfo info = new WorldPlayerInfo(i, null);
                info.Color = i == DEFENDER_IDX ? new Color(0.8f, 0.33f, 0.33f) : new Color(0.33f, 0.33f, 0.8f);
                Players.Add(info);
            }
        } else {
            Players = players;
        }
        UserPlayer = Players[0];
        Rewards = new BattleSetupRewards();

        // Canvas size and walkable edges come from the global canvas layout. Without one, the grid
        // falls back to 48 by 48 and SetBuildingPositions stays null.
        var canvasLayout = Config.Shared.globals.defaultCanvasLayout;
        CanvasLayout = canvasLayout;
        if (CanvasLayout != null) {
            Width = canvasLayout.width;
            Height = canvasLayout.height;

            CutTopLeft = canvasLayout.cutTopLeft;
            CutTopRight = canvasLayout.cutTopRight;
            CutBottomLeft = canvasLayout.cutBottomLeft;
            CutBottomRight = canvasLayout.cutBottomRight;

            WalkTopLeft = canvasLayout.walkableTopLeft;
            WalkBottomLeft = canvasLayout.walkableBottomLeft;
            WalkTopRight = canvasLayout.walkableTopRight;
            WalkBottomRight = canvasLayout.walkableBottomRight;

            WalkTop = canvasLayout.walkableTop;
            WalkBottom = canvasLayout.walkableBottom;
            WalkLeft = canvasLayout.walkableLeft;
            WalkRight = canvasLayout.walkableRight;

            SetBuildingPositions = new Dictionary<string, Vector2>();
            foreach (BuildingPosition position in canvasLayout.setBuildingPositions) {
                // A later entry with the same upgrade path id overwrites an earlier one.
                SetBuildingPositions[position.upgradePath.id] = new Vector2(position.x, position.y);
            }

        } else {
            Width = 48;
            Height = 48;
        }
    }

    public int Width { get; private set; }
    public int Height { get; private set; }

    public int CutTopLeft { get; private set; }
    public int CutTopRight { get; private set; }
    public int CutBottomLeft { get; private set; }
    public int CutBottomRight { get; private set; }

    public bool WalkTopLeft { get; private set; }
    public bool WalkTopRight { get; private set; }
    public bool WalkBottomLeft { get; private set; }
    public bool WalkBottomRight { get; private set; }

    public bool WalkTop { get; private set; }
    public bool WalkRight { get; private set; }
    public bool WalkLeft { get; private set; }
    public bool WalkBottom { get; private set; }

    public CanvasLayoutConfig CanvasLayout { get; private set; }
    /// <summary>
    /// Throws when no canvas layout was configured.
    /// </summary>
    public List<LandingPadTemplate> LandingZones {
        get { return CanvasLayout.landingZones; }
    }
    public Dictionary<string, Vector2> SetBuildingPositions { get; private set; }

    public virtual BattleType GetBattleType() { return BattleType.BTUnknown; }
    public abstract WorldType GetWorldType();
        
    public virtual void AttachWorldComponents(TileWorld world) {
    }
            
    public bool IsPeaceful {
        get {
            WorldType type = GetWorldType();
            return type == WorldType.CanvasWorldType || type == WorldType.VisitWorldType;
        }
    }

    /// <summary>
    /// Returns null for indices past the end, so Attacker is null when there is only one player.
    /// </summary>
    public WorldPlayerInfo GetPlayer(int index) {
        if (index >= Players.Count) {
            return null;
        } else {
            return Players[index];
        }
    }

    /// <summary>
    /// Gets the player that initiates the battle (aggressor). Only valid/useful in PVP battles.
    /// In order to support a multi-player system set that is bigger than two players we 
    /// must implement this function with an extension so we know how to determine who initiated the
    /// action. In this case its just getting the players[1]
    /// </summary>
    ///
    public WorldPlayerInfo Attacker {
        get {
            return GetPlayer(ATTACKER_IDX);
        }
    }

    /// <summary>
    /// Gets the player that is being attacked by the initiater. Only valid/useful in PVP battles. 
    /// In order to support a multi-player system set that is bigger than two players we
    /// must implement this function with an extension so we know how to determine who was the 
    /// original defender. In this case it's just getting the players[0] (the starting defender). Even after 
    /// the player becomes an attacker he may still be considered the defender in terms of a PerksCollection lookup so 
    /// it's important to make sure we are using the defender profile at the time the battle starts.
    /// </summary>
    public WorldPlayerInfo Defender {
        get {
            return GetPlayer(DEFENDER_IDX);
        }
    }
    
    public virtual bool HasTutorialScript() {
        return Triggers != null && Triggers.Count > 0;
    }

    /// <summary>
    /// Only minerals get an attacker perk bonus, added on top of a base of 0. Every other resource
    /// returns 0.
    /// </summary>
    public float GetOffenceBonusResourceMultiplier(ResourceType res) {

        float individualBonusMultiplier = 0;

        var playerPerks = Attacker != null ? Attacker.Perks : null;
        if (playerPerks != null) {
            if (res == ResourceType.Gold) {
                individualBonusMultiplier = playerPerks.GetAddedValue(PerkModifierType.OffensiveGoldBonus, individualBonusMultiplier);
            }
        }

        return individualBonusMultiplier;
    }

    /// <summary>
    /// Copy importatnt configurables over when overriding a setup for a new one.
    /// </summary>
    public virtual void CopyTo(WorldSetup target) {
        // The target's player list is refilled in place because Players is readonly. The player
        // objects are shared with this setup, not cloned.
        target.Width = Width;
        target.Height = Height;
        target.Players.Clear();
        target.Players.AddRange(Players);
        target.UserPlayer = UserPlayer;
        target.Layout = Layout;             
        target.Rewards = Rewards;
        target.TroopsAvailable = TroopsAvailable;
        target.Raidable = Raidable;
        target.IsUserHomeworld = IsUserHomeworld;
        target.CanHaveUpgradingState = CanHaveUpgradingState;
        target.ShowUIOverlays = ShowUIOverlays;
        target.BoostsAvailable = BoostsAvailable;
    }

    protected void SetDebugTroops() {
        TroopsAvailable.Clear();
        TroopsAvailable.AddRange(Config.Shared.troops.Where(t => t.level == 1));
    }

    /// <summary>
    /// Finds the amount of resources IN THIS SETUP ALREADY GIVEN OUT to the defender that can be gained by
    /// destroying the attacker. This is not including any tribute rewards.
    /// </summary>
    public int FindTotalResourceGivenToRaid(ResourceType type) {
        int total = 0;
        if (Raidable != null) {
            foreach (RaidableBuildingTO bTO in Raidable.buildings) {
                // Sums every entry of the requested type across all raidable buildings.
                foreach (ResourceTO resTO in bTO.resource) { //count how many How Many resource we will get when defender win and destory the castle.
                    if (resTO.type == type) {
                        total += resTO.amount;
                    }
                }
            }
        }
        return total;
    }

    public virtual List<Resource> GetAttackerRewardResourcesForDisplay(bool won) {
        if (Rewards == null) {
            return new List<Resource>();
        }
        List<Resource> resources = won ? Rewards.WinningResources.GetList() : Rewards.LosingResources.GetList();
        // During a war stage, a contest PVP battle also displays a combo entry equal to the
        // contest currency won. The list is copied first, so the stored rewards are left
        // unchanged.
        if (resources != null && this is PVPWorldSetup && !string.IsNullOrEmpty(((PVPWorldSetup)this).ContestNodeId)) {
            var warStage = Session.Instance.Contests.War as WarStageInProgress;
            if (warStage != null) {
                var comboCurrency = resources.Find(r => r.type == warStage.ContestTemplate.currency);
                if (comboCurrency != null && comboCurrency.amount > 0) {
                    resources = new List<Resource>(resources);
                    resources.Add(ConfigUtils.CreateResource(ResourceType.ContestPoints, comboCurrency.amount));
                }
            }
        }
        return resources;
    }

    public virtual bool ShouldViewRegisterModels() {
        return !IsPeaceful;
    }

    public com.torvinex.wolf.model.BattleSetupTO PopulateToTO() {
		com.torvinex.wolf.model.BattleSetupTO to = new com.torvinex.wolf.model.BattleSetupTO();
        // Emits one troop entry per troop in each shuttle, tagged with that shuttle's template id.
        foreach (var shuttle in Shuttles) {
            foreach (TroopTemplate t in shuttle.GetTroops()) {
				com.torvinex.wolf.model.BattleTroopTO tTO = new com.torvinex.wolf.model.BattleTroopTO();
                tTO.troopConfigId = t.id;
                tTO.shuttleId = shuttle.template.id;
                to.troops.Add(tTO);
            }
        }
        return to;
    }

    public virtual float[] GetPathfinderRadiuses() {
        // Falls back to the radius pair 0 and 1 when no collidable radius ranges are configured.
        if (Config.Shared.battleConfig.collidableRadiusRanges.Count < 1) {
            return new float[] { 0, 1 };
        }
        return Config.Shared.battleConfig.collidableRadiusRanges.ToArray();
    }

    public BattleResultTO PopulateToBattleResult(TileWorld world) {
        RaidableTO raided = null;
        if (Raidable != null) {
            raided = ResourceDistributionUtils.CreateRaided(Raidable, world);
        }

        WorldPlayerInfo defender = Defender;
        string defenderClide = defender.Clide;

        // Requires both players to be present. The timestamp is taken at the moment the result is
        // built, which the replay constructor treats as the battle's end.
        BattleResultTO result = new BattleResultTO {
            raidable = raided,
            defenderClide = defenderClide,
            defenderName = defender.Name,
            attackerClide = Attacker.Clide,
            attackerName = Attacker.Name,
            type = GetBattleType(),
            timestamp = (ulong)ServerTime.Instance.GetCurrentTimeLong()
        };

        AddInputsAndXpToBattleResult(result, world);

        TileEntity castle = world.Entities.FindCastle();
        if (castle != null) {
            // Destruction is the share of castle health lost, for example 0.25 at a health ratio
            // of 0.75. A missing castle counts as fully destroyed.
            result.castleDestruction = 1 - castle.Status.HealthRatio;
        } else {
            result.castleDestruction = 1;
        }
		
		if (Attacker.Alliance != null) {
			result.attackerAlliance = Attacker.Alliance.PopulateToTO ();
		}

        if (battleZone != null) {
            result.battleZoneId = battleZone.id;
        }
        return result;
    }

    public void AddInputsAndXpToBattleResult(BattleResultTO battleResult, TileWorld world) {

        InputRecorder recorder = world.FindComponent<InputRecorder>();
        if (recorder != null) {
            // The inputs must be written to the result before the deploy inputs are read from it.
            recorder.PopulateToTO(battleResult);

            //User xp payout
            List<TroopTemplate> troopsDeployed = battleResult.replay.inputs.FindAll(i => i.deployTroop != null)
                .ConvertAll(i => Config.Shared.GetTroopById(i.deployTroop.troopId));

            int totalXp = ResourceDistributionUtils.CalculateDestructionXP(world);
            if (troopsDeployed.Count > 0 && totalXp > 0) {
                // XP is split evenly per deployed troop with integer division. For example, 100 XP
                // over 3 deploys gives 33 each and loses the remainder. A troop deployed twice
                // gets two entries.
                int xpPerTroop = totalXp / troopsDeployed.Count;
                battleResult.troopsExperienceEarned.Clear();
                battleResult.troopsExperienceEarned.AddRange(
                    troopsDeployed.Select(t => new TroopExperienceEarnedTO { troopId = t.id, xpEarned = xpPerTroop }));

                if (battleZone != null) {
                    foreach (var experience in battleResult.troopsExperienceEarned) {
                        // The zone multiplier is applied after the split and floored, so 33 XP at
                        // 1.5 gives 49.
                        experience.xpEarned = Mathf.FloorToInt(experience.xpEarned * battleZone.xpMultiplier);
                    }
                }
            }
        }
    }

    public Vector2? GetValidPosition(TileEntity entity) {
        Vector2 position;
        // Requires a canvas layout, since SetBuildingPositions is null without one.
        if (entity != null && entity.Template != null && entity.Template.upgradePath != null &&
            SetBuildingPositions.ContainsKey(entity.Template.upgradePath.id) &&
            SetBuildingPositions.TryGetValue(entity.Template.upgradePath.id, out position)) {
            return position;
        }
        return null;
    }

    /// <summary>
    /// Gets the TroopLevelsTO from the defender player's profile
    /// </summary>
    public TroopLevelsTO GetTroopLevelsTO() {
        if (Defender != null && Defender.Profile != null && Defender.Profile.Troops != null) {
            return Defender.Profile.Troops.PopulateToTroopTO();
        }
        return null;
    }

    public virtual CampaignNode GetCampaignNode() {
        return null;
    }
}

public class BattleSetupRewards {
    public BattleSetupRewards() {
        WinningResources = new StoredResources();
        WinningResources.NegativeAllowed = true;
        LosingResources = new StoredResources();
        LosingResources.NegativeAllowed = true;
    }
    public StoredResources WinningResources { get; private set; }
    public StoredResources LosingResources { get; private set; }


    /// <summary>
    /// Items that the player will win/loose when the battle is completed
    /// </summary>
    /// 
    public List<BaseReward> WinningRewards;
}
