/*
 * Runs one battle in a tile world, from the first deployment to its end. Stage moves from
 * NotStarted to Started on the first troop deploy input or when the initial shuttle reaches its
 * hold position, and to Finished once an end input is handled. While the battle is started, each
 * Tick advances the clock, tracks whether an end condition has held long enough, and releases
 * reinforcement shuttles once enough damage is done. Owner events feed the counters: defensive
 * buildings added and removed drive the destruction totals, and offensive troops added fill the
 * deployed list. Stage changes are mirrored into an InBattleContext that is pushed to the session
 * while this world is primary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using com.torvinex.wolf.config;

public class BattleDirector : TileWorldComponent
{
    public bool IsRestoring;

    public event Action<BattleDirectorStage> StageChanged;
    public event Action OnRetreat;
    public event Action OnCastleDestroyed;

    public readonly StoredResources StolenResources = new StoredResources();
    public bool AttackerWon;
    public bool WinFromCastleDestroy = true;
    public bool UserRetreated;

    public EntityOwner UserOwner { get; private set; }
    public BattleDirectorStage Stage { get; private set; }
    public BattleSaveState SaveState;

    public float TimeSinceStart { get; private set; }
    public float TimeGiven { get; private set; }
    public int DestructionAvaviable { get; private set; }
    public int DestructionDone { get; private set; }
    public float TimeSincePotentialFinish { get; private set; }
    public bool LoseIfNoTroops;

    /// <summary>
    /// True when the defender is the user player. It is also true when a profile is loaded, the
    /// defender shares the profile's Clide and the attacker does not. &amp;&amp; binds tighter than
    /// ||, so the profile checks apply only to the second branch.
    /// </summary>
    public bool UserOnDefense
    {
        get { return Setup.Defender == Setup.UserPlayer || UserProfile.Current != null && Setup.Defender.Clide == UserProfile.Current.Clide && Setup.Attacker.Clide != UserProfile.Current.Clide; }
    }

    /// <summary>
    /// Exclusive or: the user wins when the attacker won and the user attacked, or when the
    /// attacker lost and the user defended. An attacker win while the user defends gives false.
    /// </summary>
    public bool UserWon
    {
        get { return AttackerWon ^ UserOnDefense; }
    }

    public InBattleContext Context;
    public bool StartImmediately;

    private WorldAttackerState attackerState;
    private bool hasDeployedTroop;
    
    private TileEntity initialShuttle;
    private ShuttleNavigation initialShuttleNavigation;

    private bool reinforcementsWereActive;

    private float reinforcementBuildingDestructionAvailable;
    private float reinforcementBuildingDestructionDone;

    /// <summary>
    /// Offensive troops with a non-negative Id, kept in arrival order. It stays null until the
    /// first such troop arrives, and the checks below treat null as nothing deployed.
    /// </summary>
    private List<TileEntity> deployedTroops;
    private bool allTroopsDeployed;

    /// <summary>
    /// Last whole second written to the session log, so a time mark is logged once even when
    /// several ticks fall in the same second.
    /// </summary>
    private int lastRecordedSeconds;

    public BattleDirector(float secondsGiven = 0)
    {
        Stage = BattleDirectorStage.NotStarted;
        // A value of zero or less falls back to the configured battle length.
        TimeGiven = secondsGiven > 0f ? secondsGiven : Config.WorldConfig.battleSecondsGiven;
    }

    public override void SetWorld(TileWorld world)
    {
        base.SetWorld(world);

        attackerState = world.FindComponent<WorldAttackerState>();
        UserOwner = Owners.UserOwner;

        // These subscriptions feed the destruction totals, the deployed troop list and the stolen
        // resource tally; the input hook lets a first deploy start the battle.
        world.DefensiveOwner.OwnedEntityAdded += DefensiveEntityAdded;
        world.OffensiveOwner.OwnedEntityAdded += OffensiveEntityAdded;
        world.DefensiveOwner.OwnedEntityRemoved += DefensiveEntityRemoved;

        UserOwner.ResourceGained += HandleResourceGained;
        world.InputProcessor.OnPreProcess += HandleOnInput;
    }

    /// <summary>
    /// Hooked to the input processor's pre-process event. A DeployTroop input while NotStarted
    /// starts the battle; any other input or stage is ignored.
    /// </summary>
    private void HandleOnInput(com.torvinex.wolf.model.PlayerInputTO input)
    {
        if (Stage == BattleDirectorStage.NotStarted)
        {
            if(input.type == com.torvinex.wolf.model.PlayerInputTO.Type.DeployTroop)
            {
                SetStage(BattleDirectorStage.Started);
            }
        }
    }

    public override void OnPromotedToPrimaryWorld()
    {
        // Built lazily from the current Stage. Demotion nulls it, so each promotion starts from
        // the stage at that moment.
        if (Context == null)
        {
            Context = InBattleContext.CreateAndPopulate(Config.Shared, new ClientContextTO {
                InBattleContext = new com.torvinex.wolf.config.InBattleContextTO {
                    inBattleStage = Stage, draggingDeploy = BattleDraggingState.NotDragging
                }
            });
        }

        Session.Instance.Context.PushContext(Context);
    }

    public void DraggingSpellChange(bool draggingSpell)
    {
        // Pushed again so the session sees the new dragging state. Context is set on promotion and
        // cleared on demotion.
        Context.draggingDeploy = draggingSpell ? BattleDraggingState.DraggingSpell : BattleDraggingState.NotDragging;
        Session.Instance.Context.PushContext(Context);
    }

    public override void OnDemotedFromPrimaryWorld()
    {
        if (Context != null && Session.Exists)
            Session.Instance.Context.RemoveContext(Context);

        Context = null;
    }

    private void DefensiveEntityAdded(TileEntity entity)
    {
        if (entity.Template is BuildingTemplate)
        {
            var buildingTemplate = entity.TemplateAsBuilding;
            // Every defensive building adds its mana to the destruction total, whatever the stage.
            DestructionAvaviable += buildingTemplate.mana;

            // Reinforcement health totals count only buildings present before the battle starts,
            // so buildings added later do not raise the bar.
            if (Stage == BattleDirectorStage.NotStarted)
            reinforcementBuildingDestructionAvailable += buildingTemplate.hp * buildingTemplate.reinforcementMultiplier;
        }
    }

    private void OffensiveEntityAdded(TileEntity entity)
    {
        if (entity.Template is TroopTemplate)
        {
            if (entity.Id >= 0)
            {
                if(deployedTroops == null)
                deployedTroops = new List<TileEntity>();
                deployedTroops.Add(entity);
            }
            
            // Both checks rerun on every troop added, including troops with a negative Id that are
            // not recorded.
            RecalculateLoseIfNoTroops();
            RecalculateHasDeployedAll();
        }
    }

    /// <summary>
    /// LoseIfNoTroops becomes true only once every troop template in the counted shuttles has at
    /// least one deployed entity of that template. With nothing deployed yet it keeps its last
    /// value. Example: shuttle 0 carries templates A and B, and only A is deployed, so the flag is
    /// false and running out of troops does not end the battle.
    /// </summary>
    private void RecalculateLoseIfNoTroops()
    {
        if (deployedTroops != null)
        {
            LoseIfNoTroops = true;

            if (World != null && World.AttackerState != null && World.AttackerState.Shuttles != null)
            {
                for (int i = 0; i < World.AttackerState.Shuttles.Count; i++)
                {
                    // Index 0 is treated as the main shuttle; later ones are skipped until
                    // reinforcements unlock.
                    if (i > 0 && !AreReinforcementsAvailable())
                                continue;

                    TroopShuttle shuttle = World.AttackerState.Shuttles[i];

                    foreach (TroopTemplate troopTemplate in shuttle.GetTroops())
                    {
                        bool found = false;
                        foreach (TileEntity deployedEntity in deployedTroops)
                        {
                            if (deployedEntity.TemplateAsTroop == troopTemplate)
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            LoseIfNoTroops = false;
                            // Leaves only the inner loop. Later shuttles are still scanned, but
                            // nothing sets the flag back to true.
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Cached value, refreshed on each offensive troop added.
    /// </summary>
    public bool AreAllTroopsDeployed()
    {
        return allTroopsDeployed;
    }

    private void RecalculateHasDeployedAll()
    {
        allTroopsDeployed = CheckAreAllTroopsDeployed();
    }

    /// <summary>
    /// Uses the same template match as above, but over every shuttle, reinforcements included.
    /// Returns false with nothing deployed, and true when the shuttle list cannot be reached.
    /// </summary>
    private bool CheckAreAllTroopsDeployed()
    {
        if (deployedTroops != null)
        {
            if (World != null && World.AttackerState != null && World.AttackerState.Shuttles != null)
            {
                for (int i = 0; i < World.AttackerState.Shuttles.Count; i++)
                {
                    TroopShuttle shuttle = World.AttackerState.Shuttles[i];

                    foreach (TroopTemplate troopTemplate in shuttle.GetTroops())
                    {
                        bool found = false;
                        foreach (TileEntity deployedEntity in deployedTroops)
                        {
                            if (deployedEntity.TemplateAsTroop == troopTemplate)
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            return false;
                        }
                    }
                }
            }
        }
        else
        {
            return false;
        }

        return true;
    }

    private void DefensiveEntityRemoved(TileEntity entity)
    {
        if (entity.Template is BuildingTemplate)
        {
            var buildingTemplate = (BuildingTemplate)entity.Template;

            // A castle tag counts as an attacker win only when WinFromCastleDestroy is set; the
            // event is raised either way.
            if (buildingTemplate.tags.Contains("castle"))
            {
                if (WinFromCastleDestroy)AttackerWon = true;
                if (OnCastleDestroyed != null)
                    OnCastleDestroyed();
            }
                
            // Only buildings with mana move the destruction percent.
            if (buildingTemplate.mana > 0)
                DestructionDone += buildingTemplate.mana;

            // The defender coefficient applies here but not to the available total built in
            // DefensiveEntityAdded. Example: hp 1000, multiplier 1 and coefficient 0.5 give 500
            // done against 1000 available, which is half a unit of progress.
            if (buildingTemplate.reinforcementMultiplier > 0)
            reinforcementBuildingDestructionDone +=
                buildingTemplate.hp
                * buildingTemplate.reinforcementMultiplier
                * Config.Shared.battleConfig.reinforcementDefDmgCoef;

            // Only buildings with positive threat leave a log entry.
            if (entity.Status.Threat > 0)
                World.WorldSession.RecordLog("BD {0}", buildingTemplate.id);
        }
    }

    private void HandleResourceGained(ResourceType type, int amount)
    {
        // Every resource the user owner gains while this director is attached is tallied as
        // stolen.
        StolenResources.Add(type, amount);
    }

    public override void Tick(float deltaTime)
    {
        base.Tick(deltaTime);

        // The first setup shuttle is spawned once no dialog is open. After that initialShuttle is
        // set and this block is skipped.
        if (initialShuttle == null && !RootUI.Instance.HasDialog && World.Setup.Shuttles.Count > 0) {
            var shuttle = World.Setup.Shuttles[0];

            if (initialShuttle == null) {
                initialShuttle = SpawnDeployShuttle(shuttle);
                initialShuttleNavigation = initialShuttle.FindComponent<ShuttleNavigation>();
                initialShuttleNavigation.OverrideStateDuration(World.Setup.CanvasLayout.initialApproachDuration);
                // Reaching the hold position starts the battle even if no troop was deployed.
                initialShuttleNavigation.StateChanged += HandleShuttleStateChange;
            }
        }

        switch (Stage) {
            case BattleDirectorStage.NotStarted:
                TickNotStarted();
                break;
            case BattleDirectorStage.Started:
                TickStarted(deltaTime);
                break;
            case BattleDirectorStage.Finished:
                break;
        }
    }

    private void HandleShuttleStateChange(ShuttleNavigation.State shuttleState)
    {
        if (Stage == BattleDirectorStage.NotStarted && shuttleState == ShuttleNavigation.State.HoldingPositionToLand)
            SetStage(BattleDirectorStage.Started);
    }

    /// <summary>
    /// Does not change the stage directly. It sets the flag read by OnEndedInput and queues the
    /// same end input as a normal finish.
    /// </summary>
    public void Retreat()
    {
        TileLogger.Log(() => string.Format("Retreat"));

        UserRetreated = true;
        AddEndInput();
    }

    /// <summary>
    /// Clamped at zero; for example, 180 given and 190.5 elapsed gives 0, not -10.5.
    /// </summary>
    public float TimeRemaining
    {
        get { return Mathf.Max(0f, TimeGiven - TimeSinceStart); }
    }

    /// <summary>
    /// Time runs out only after the start, and only in worlds that show a result screen.
    /// </summary>
    public bool ShouldCareAboutTime()
    {
        return Stage != BattleDirectorStage.NotStarted && World.Setup.ShowResultScreen;
    }

    /// <summary>
    /// Removes all attacker-owned entities and returns to NotStarted. TimeSinceStart is kept, so
    /// TimeGiven is set to leave exactly extraTimeGiven: 175 elapsed and 30 extra give TimeGiven
    /// 205 and 30 seconds remaining.
    /// </summary>
    public void ResetBattle(float extraTimeGiven)
    {
        EntityOwner attackerOwner = World.OffensiveOwner;
        foreach (TileEntity entity in World.Entities.Entities) 
        {
            if (entity.Owner == attackerOwner)
                entity.Remove();
        }

        SetStage(BattleDirectorStage.NotStarted);
        TimeGiven = TimeSinceStart + extraTimeGiven;
    }

    private void TickNotStarted() { }

    private void TickStarted(float deltaTime)
    {
        TimeSinceStart += deltaTime;

        // Logs T10, T15, T20 and so on; lastRecordedSeconds stops a mark from repeating across
        // ticks in the same second.
        var secondFloor = Mathf.FloorToInt(TimeSinceStart);
        if (secondFloor >= 10 && secondFloor % 5 == 0 && lastRecordedSeconds != secondFloor)
        {
            lastRecordedSeconds = secondFloor;
            World.WorldSession.RecordLog("T" + secondFloor);
        }

        // The end conditions, checked in order, are: all defensive building mana gone, the user
        // out of troops after deploying every template, or the user defending with no attackers
        // left. Any of them grows TimeSincePotentialFinish and none of them resets it, so a
        // condition must hold without a break for the end delay.
        int buildingMana = World.DefensiveOwner.BuildingsMana;
        if (buildingMana <= 0 && WinFromCastleDestroy)
        {
            // Celebration starts as soon as mana runs out, before the end delay passes.
            TriggerCelebrate();
            TimeSincePotentialFinish += deltaTime;
        }
        else if (UserOwner.TroopCount <= 0 && LoseIfNoTroops)
        {
            TimeSincePotentialFinish += deltaTime;
        }
        else if (Setup.Defender == Setup.UserPlayer && World.OffensiveOwner.TroopCount == 0)
        {
            TimeSincePotentialFinish += deltaTime;
        }
        else {
            TimeSincePotentialFinish = 0;
        }

        // Either the time limit or a held end condition queues an end input. It can be queued
        // again on later ticks before it is handled, and OnEndedInput acts only while the stage is
        // not Finished.
        var shouldStop = ShouldCareAboutTime() && TimeRemaining <= 0;
        if (shouldStop || TimeSincePotentialFinish >= GameFeatures.Instance.Battle_EndDelay) {
            TileLogger.Log(() => string.Format("Ended!"));
            AddEndInput();
        }

        // Runs on the first tick that reinforcements become available. Every reinforcement shuttle
        // that still carries troops is spawned, then LoseIfNoTroops is recomputed so that those
        // shuttles now count.
        if (!reinforcementsWereActive && AreReinforcementsAvailable())
        {
            if (attackerState.Shuttles != null && attackerState.Shuttles.Count > 1)
            {
                foreach (var shuttle in attackerState.Shuttles)
                {
                    if (shuttle.IsReinforcements() && shuttle.GetTroopCount() > 0)
                    {
                        SpawnDeployShuttle(shuttle);
                    }
                }
            }

            reinforcementsWereActive = true;
            RecalculateLoseIfNoTroops();
        }
    }

    public bool FinishImminent
    {
        // True while any end condition is currently holding.
        get { return TimeSincePotentialFinish > 0; }
    }

    bool HasManaToCastOnBuildings()
    {
        return false;
    }

    /// <summary>
    /// Set on the first celebration, so animations are pushed only once per director.
    /// </summary>
    bool triggeredCelebrate;
    void TriggerCelebrate()
    {
        if (triggeredCelebrate)
            return;
        triggeredCelebrate = true;

        EntityOwner owner = World.OffensiveOwner;
        // Only offensive troops whose template has a common animation group play the celebrate
        // animation and, if they have navigation, its end-of-battle behaviour.
        World.Entities.ForEachEntity(entity =>
        {
            if (entity.TemplateAsTroop != null
                && ConfigUtils.GetCommonAnimationGroup(entity.TemplateAsTroop) != null
                && entity.Owner == owner)
            {
                entity.Status.PushAnimation(ConfigUtils.GetCommonAnimationGroup(entity.TemplateAsTroop).celebrate, 0);
                if (entity.Navigation != null) entity.Navigation.CelebrateEndOfBattle();
            }
            return true;
        });
    }

    void AddEndInput()
    {
        // The battle end goes through the input provider rather than changing the stage here; the
        // stage changes in OnEndedInput.
        InputProvider input = World.FindComponent<InputProvider>();
        input.AddBattleEnded();
    }

    /// <summary>
    /// Acts once, because the Finished check drops repeats. OnRetreat fires before the stage
    /// change, and the world is paused after the StageChanged handlers run.
    /// </summary>
    public void OnEndedInput()
    {
        if (Stage != BattleDirectorStage.Finished)
        {
            if (UserRetreated && OnRetreat != null)
                OnRetreat();

            SetStage(BattleDirectorStage.Finished);
            World.Paused = true;
        }
    }

    /// <summary>
    /// Percent of defensive building mana destroyed, truncated; for example, 30 of 120 gives 25.
    /// </summary>
    public int GetDestructionDonePercent()
    {
        return (int)((float)DestructionDone / (float)DestructionAvaviable * 100);
    }

    /// <summary>
    /// Same-stage calls do nothing. Stage is assigned before the context, game events and
    /// StageChanged fire, so handlers read the new stage.
    /// </summary>
    void SetStage(BattleDirectorStage targetStage)
    {
        if (Stage != targetStage)
        {
            TileLogger.Log(() => string.Format("Battle stage {0} -> {1}", Stage, targetStage));
            Stage = targetStage;

            if (Context != null)
            {
                Context.inBattleStage = targetStage;
                Session.Instance.Context.InvalidateContext();
            }

            if (targetStage == BattleDirectorStage.Started)
            {
                World.Triggers.TriggerGameEvent(WorldGameEventType.BattleInProgress);
            }
            else if(targetStage == BattleDirectorStage.Finished)
            {
                if (Session.HasProfile)
                    Session.Instance.SetReturningFromBattleMap();
                World.Triggers.TriggerGameEvent(WorldGameEventType.BattleFinished);
            }

            if (StageChanged != null)
                StageChanged(targetStage);
        }
    }

    /// <summary>
    /// Reuses a shuttle entity already in the world for this template; only a newly created one is
    /// sent to EnteringToHoldingPosition.
    /// </summary>
    public TileEntity SpawnDeployShuttle(TroopShuttle shuttle)
    {
        var shuttleEntity = World.Entities.FindShuttle(shuttle.template);

        if (shuttleEntity == null)
        {
            shuttleEntity = World.Entities.CreateShuttle(shuttle.template);

            var shuttleNavigation = shuttleEntity.FindComponent<ShuttleNavigation>();
            shuttleNavigation.SetState(ShuttleNavigation.State.EnteringToHoldingPosition);
        }

        return shuttleEntity;
    }

    /// <summary>
    /// Has two modes chosen by config: health-based progress when both reinforcement coefficients
    /// are nonzero, otherwise the destruction percent against reinforcementDestructionRequired.
    /// </summary>
    public float GetReinforcementAvailableProgress()
    {
        if (Config.Shared.battleConfig.reinforcementAtkDmgCoef != 0 && Config.Shared.battleConfig.reinforcementDefDmgCoef != 0)
        {
            return GetReinforcementHealthTakenProgress() / 1;
        }
        else
        {
            return GetDestructionDonePercent() / Config.Shared.battleConfig.reinforcementDestructionRequired;
        }
    }

    /// <summary>
    /// Same mode choice as above. Health-based progress must reach 1, while the percent mode must
    /// reach reinforcementDestructionRequired.
    /// </summary>
    public bool AreReinforcementsAvailable()
    {
        if (Config.Shared.battleConfig.reinforcementAtkDmgCoef != 0 && Config.Shared.battleConfig.reinforcementDefDmgCoef != 0)
        {
            return GetReinforcementHealthTakenProgress() >= 1;
        }
        else
        {
            return GetDestructionDonePercent() >= Config.Shared.battleConfig.reinforcementDestructionRequired;
        }
    }

    /// <summary>
    /// Sums two ratios. The building part is reinforcement damage done over reinforcement health
    /// available. The troop part is, for deployed troops with a positive multiplier, lost health
    /// times multiplier times attack coefficient over their full hp. Example: hp 100 at health 40,
    /// multiplier 1 and coefficient 0.5 add 30/100 = 0.3, and with building progress 0.5 the total
    /// of 0.8 is short of 1.
    /// </summary>
    private float GetReinforcementHealthTakenProgress()
    {
        float buildingProgress =(reinforcementBuildingDestructionDone)
            / (reinforcementBuildingDestructionAvailable);

        float troopProgress = 0;

        if (deployedTroops != null)
        {
            float troopHealthAvailable = 0f;
            float troopHealthTaken = 0f;

            foreach (TileEntity deployedTroop in deployedTroops)
            {
                // Troops without a positive multiplier add to neither total.
                if (deployedTroop.TemplateAsTroop.reinforcementMultiplier > 0)
                {
                    troopHealthAvailable += deployedTroop.TemplateAsTroop.hp;
                    troopHealthTaken += 
                        (deployedTroop.TemplateAsTroop.hp - deployedTroop.Status.Health)
                        * deployedTroop.TemplateAsTroop.reinforcementMultiplier 
                        * Config.Shared.battleConfig.reinforcementAtkDmgCoef;
                }
            }

            if (troopHealthAvailable > 0)
            {
                troopProgress = troopHealthTaken / troopHealthAvailable;
            }
        }

        return buildingProgress + troopProgress;
    }

    /// <summary>
    /// True when more than one shuttle exists and any reinforcement shuttle still holds troops; a
    /// single shuttle never counts.
    /// </summary>
    public bool HasReinforcements()
    {
        bool hasReinforcements = false;

        if (attackerState.Shuttles != null && attackerState.Shuttles.Count > 1)
        {
            foreach (var shuttle in attackerState.Shuttles)
            {
                if (shuttle.IsReinforcements() && shuttle.GetTroopCount() > 0)
                {
                    hasReinforcements = true;
                }
            }
        }

        return hasReinforcements;
    }

    /// <summary>
    /// Starts the battle without a deploy or a shuttle arrival.
    /// </summary>
    public void DebugStart() { SetStage(BattleDirectorStage.Started); }
}
