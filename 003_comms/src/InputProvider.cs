/*
 * Base for sources of player input. The Add* helpers build PlayerInputTO records and pass them to
 * the subclass's AddInput. Tick asks GetInputs for the current tick's records and runs each
 * through World.InputProcessor, bracketed by InputsPreApply and InputsPostApply on every
 * BaseInputRecorder component. Deploy helpers fire the deploy trigger with a final argument of
 * false when an input is queued. InputProcessor fires it again with true when the input is
 * applied.
 */
using System;
using System.Collections.Generic;

using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public abstract class InputProvider : TileWorldComponent
{
    protected int squadIndex = 0;
    /// <summary>
    /// Running total of inputs processed across all ticks.
    /// </summary>
    private int inputsCount = 0;

    public abstract IEnumerable<PlayerInputTO> GetInputs(uint tickNumber);

    protected abstract void AddInput(PlayerInputTO input);

    public void TrackCamera(PlayerInputTO tracking)
    {
        AddInput(tracking);
    }

    public void AddTroopDeploy(float x, float y, TroopTemplate troop, int techniqueLevel)
    {
        if (troop != null)
        {
            World.Triggers.TriggerDeployEvent(false, troop.id, false);
        }

        var input = new PlayerInputTO();
        
        input.type = PlayerInputTO.Type.DeployTroop;
        input.deployTroop = new PlayerInputDeployTroopTO();
        input.deployTroop.troopId = troop.id;
        input.deployTroop.x = x;
        input.deployTroop.y = y;
        input.deployTroop.techniqueLevel = techniqueLevel;

        AddInput(input);
    }

    /// <summary>
    /// Boost coordinates are whole tiles; InputProcessor adds 0.5 to reach the tile centre when
    /// casting.
    /// </summary>
    public void AddBoostDeploy(int x, int y, BattleBoost boost)
    {
        World.Triggers.TriggerDeployEvent(true, boost.id, false);

        var input = new PlayerInputTO();

        input.type = PlayerInputTO.Type.DeployBoost;
        input.deployBoost = new PlayerInputDeployBattleBoostTO();
        input.deployBoost.x = x;
        input.deployBoost.y = y;
        input.deployBoost.boostId = boost.id;

        AddInput(input);
    }

    public void AddTechnique(string troopId, float x, float y)
    {
        World.Triggers.TriggerDeployEvent(true, troopId, false);

        var input = new PlayerInputTO();

        input.type = PlayerInputTO.Type.UnitTechnique;
        input.unitTechnique = new PlayerInputUnitTechniqueTO();
        input.unitTechnique.x = x;
        input.unitTechnique.y = y;
        input.unitTechnique.troopId = troopId;

        AddInput(input);
    }

    public void AddBattleEnded()
    {
        var input = new PlayerInputTO();

        input.type = PlayerInputTO.Type.Ended;

        AddInput(input);
    }

    /// <summary>
    /// A null result from GetInputs means nothing happens this tick, recorders included. Otherwise
    /// every recorder sees the same collection before and after processing, in that order.
    /// </summary>
    public override void Tick(float deltaTime)
    {
        IEnumerable<PlayerInputTO> inputs = GetInputs(World.TickNumber);

        if (inputs != null)
        {
            var processor = World.InputProcessor;

            World.ForEachComponent<BaseInputRecorder>(component =>
            {
                component.InputsPreApply(inputs);
            });

            // Process player inputs.
            foreach (var input in inputs)
            {
                ++inputsCount;

                processor.Process(input);
            }

            World.ForEachComponent<BaseInputRecorder>(component =>
            {
                component.InputsPostApply(inputs);
            });
        }
    }
}
