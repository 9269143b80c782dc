/*
 * Applies player input records to the battle world, one record at a time. Process raises
 * OnPreProcess, then dispatches on the input type: camera moves (only while TrackCamera is set),
 * troop deploys through a shuttle, boost casts, unit techniques, and battle end through
 * BattleDirector. Each deploy path spends the attacker's troop, boost or mana and fires the deploy
 * trigger with a final argument of true, whereas InputProvider fires it with false when an input
 * is queued. An input type without a case is ignored.
 */
using System;

using UnityEngine;

using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class InputProcessor : TileWorldComponent
{
    /// <summary>
    /// Handlers see every input before it changes the world, including types that end up ignored.
    /// </summary>
    public event Action<PlayerInputTO> OnPreProcess;

    public bool TrackCamera { get; set; }

    public void Process(PlayerInputTO input)
    {
        if (OnPreProcess != null)
        {
            OnPreProcess(input);
        }

        switch (input.type)
        {
            case PlayerInputTO.Type.Camera:
                ProcessCamera(input.camera);
                break;

            case PlayerInputTO.Type.DeployTroop:
                DeployTroop(input.deployTroop);
                break;

            case PlayerInputTO.Type.DeployBoost:
                DeployBoost(input.deployBoost);
                break;

            case PlayerInputTO.Type.Ended:
                // Without a BattleDirector the end input does nothing. Otherwise the destruction
                // percentage is logged before OnEndedInput runs.
                var battleControl = World.FindComponent<BattleDirector>();

                if (battleControl != null)
                {
                    World.WorldSession.RecordLog("END d:{0}", battleControl.GetDestructionDonePercent());
                    battleControl.OnEndedInput();
                }

                break;

            case PlayerInputTO.Type.UnitTechnique:
                DeployTechnique(input.unitTechnique);
                break;
        }
    }

    /// <summary>
    /// Acts only when the troop exists and has a technique. A dummy target from the troop template
    /// is spawned for the defensive owner at the target point before mana is spent and the
    /// technique starts there.
    /// </summary>
    private void DeployTechnique(PlayerInputUnitTechniqueTO unitTechnique)
    {
        var entity = World.GetOffensiveTroopById(unitTechnique.troopId);

        if (entity != null)
        {
            if (entity.Technique != null)
            {
                if (entity.TemplateAsTroop != null)
                {
                    var technique = entity.TemplateAsTroop.GetTechnique();

                    if (technique != null)
                    {
                        if (technique.dummyTarget != null)
                        {
                            World.Factory.Add(technique.dummyTarget, World.DefensiveOwner, -1, unitTechnique.x, unitTechnique.y, 0);
                        }
                    }
                }

                World.AttackerState.SpendMana(entity.Technique.GetManaCost());

                entity.Technique.StartTechnique(unitTechnique.x, unitTechnique.y);

                World.Triggers.TriggerDeployEvent(true, entity.TemplateAsTroop.id, true);
            }
        }
    }

    /// <summary>
    /// Runs only while TrackCamera is set and the input carries a nonzero tick count. The duration
    /// is TickDeltaTime × tickCount: a delta of 0.05 and 4 ticks give 0.2. A count of 1 gives 0, so
    /// the camera snaps.
    /// </summary>
    private void ProcessCamera(PlayerInputCameraTO camera)
    {
        if (TrackCamera)
        {
            if (camera != null)
            {
                if (camera.tickCount != 0)
                {
                    float time = World.TickDeltaTime * (float)camera.tickCount;

                    if (camera.tickCount == 1)
                    {
                        time = 0f;
                    }

                    // Position and height are animated over the same duration so they arrive
                    // together.
                    WorldView.Current.Camera.SoftPanToPosition(camera.x, camera.y, time, null);
                    WorldView.Current.Camera.AnimateCameraHeight(camera.fov, time, null);
                }
            }
        }
    }

    /// <summary>
    /// A null input is ignored. Otherwise the troop's shuttle template is looked up, and the
    /// existing shuttle entity for it is reused or one is created. The troop is queued with its
    /// technique level, and the shuttle is sent to the point. Only then is the troop spent and its
    /// position recorded; a troop with no shuttle only logs an error and spends nothing.
    /// </summary>
    private void DeployTroop(PlayerInputDeployTroopTO deployTroop)
    {
        if (deployTroop == null)
        {
            return;
        }

        World.WorldSession.RecordLog("TROOP {0}", deployTroop.troopId);

        // Find the shuttle and send it off to the deploy location
        var troopShuttle = World.AttackerState.GetShuttleForTroop(deployTroop.troopId);

        if (troopShuttle != null)
        {
            var shuttle = World.Entities.FindShuttle(troopShuttle.template);

            if (shuttle == null)
            {
                shuttle = World.Entities.CreateShuttle(troopShuttle.template);
            }

            var deployer = shuttle.FindComponent<ShuttleTroopDeployer>();

            deployer.QueueTroop(Config.Shared.GetTroopById(deployTroop.troopId), new Vector2(deployTroop.x, deployTroop.y), deployTroop.techniqueLevel);

            var navigator = shuttle.FindComponent<ShuttleNavigation>();

            navigator.SetupForTroopDeploy(deployTroop.x, deployTroop.y);

            World.AttackerState.SpendTroop(Config.Shared.GetTroopById(deployTroop.troopId));

            // The recorded position is truncated to whole tiles: 12.7 becomes 12.
            World.RecordTroopDeployedAt((int)deployTroop.x, (int)deployTroop.y);

            World.Triggers.TriggerDeployEvent(true, deployTroop.troopId, true);
        }
        else
        {
            Logger.ErrorCh("tileworld", 20, "Input for troop id: "+ deployTroop.troopId + " can not be found.");
        }
    }

    /// <summary>
    /// A null input is ignored, and an unknown boost id only logs a warning. The boost is cast only
    /// when SpendBoost reports success.
    /// </summary>
    private void DeployBoost(PlayerInputDeployBattleBoostTO boost)
    {
        if (boost == null)
        {
            return;
        }

        World.WorldSession.RecordLog("BOOST {0}", boost.boostId);

        // Battle boost casting uses varable to determine if it can cast.
        // For now this should be true because you cannot cast a boost during deploy.
        var defaultEntity = Owners.UserOwner.Entity;
        // The cast point is the centre of the target tile: a boost at (7, 3) lands at (7.5, 3.5).
        // The user owner's entity serves as both source and target.
        var castData = new CastData(defaultEntity, defaultEntity, new Vector3(boost.x + 0.5f, boost.y + 0.5f, 0.0f));
        var using_boost = Config.Shared.GetBoostById(boost.boostId);

        if (using_boost != null)
        {
            if (World.AttackerState.SpendBoost(using_boost))
            {
                BattleBoostHelper.Cast(castData, using_boost);

                World.Triggers.TriggerDeployEvent(true, using_boost.id, true);
            }
        }
        else
        {
            Logger.WarnCh("tileworld", "Could not find boost template: " + boost.boostId + " to be casted from input.");
        }
    }
}
