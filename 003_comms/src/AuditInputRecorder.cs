/*
 * Reports the start of a new PVP battle and each batch of applied player inputs through comms
 * queues. SetWorld must run first: it finds the BattleDirector, subscribes to its stage changes
 * and copies the battle id and type from a PVPWorldSetup. Both reports are skipped while the
 * battle id is null, so a setup of any other type sends nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class AuditInputRecorder : BaseInputRecorder
{
    /// <summary>
    /// Found in SetWorld; its Stage and IsRestoring decide whether either report is sent.
    /// </summary>
    private BattleDirector director;
    private string battleId;
    private BattleType battleType;

    public AuditInputRecorder()
    {
    }

    public override void SetWorld(TileWorld world)
    {
        base.SetWorld(world);

        director = world.FindComponent<BattleDirector>();
        director.StageChanged += HandleStageChanged;

        // battleId and battleType stay at their defaults for any other setup type.
        if (Setup is PVPWorldSetup)
        {
            battleId = ((PVPWorldSetup)Setup).battleId;
            battleType = ((PVPWorldSetup) Setup).battleType;
        }
    }

    /// <summary>
    /// Runs on every stage change, but reports only the switch to Started for a battle with no
    /// earlier progress that is not being restored.
    /// </summary>
    private void HandleStageChanged(BattleDirectorStage stage)
    {
        // Only send as-new battle for new battle.
        if (stage == BattleDirectorStage.Started && !director.IsRestoring && World.BattleSetup != null && World.BattleSetup.PreviousProgress == null)
        {
            // The setup snapshot comes from the attacker state and is sent with the battle id and
            // type.
            BattleReplayTO setupTo = new BattleReplayTO();
            World.AttackerState.PopulateToSetupTo(setupTo);

            if(battleId != null) {
                comms.RecordOngoingBattleStart.CreateAndEnqueue(battleId, battleType, setupTo);
            }
        }
    }

    /// <summary>
    /// Unknown and Camera inputs are left out of the audit; every other input type is sent.
    /// </summary>
    private static bool ShouldSendInput(PlayerInputTO input)
    {
        switch (input.type)
        {
            case PlayerInputTO.Type.Unknown:
            case PlayerInputTO.Type.Camera:
                return false;
            default:
                return true;
        }
    }

    /// <summary>
    /// Nothing is recorded before inputs are applied.
    /// </summary>
    public override void InputsPreApply(IEnumerable<PlayerInputTO> inputs)
    {
    }

    /// <summary>
    /// Inputs are reported only while the battle is past NotStarted and not yet Finished, and not
    /// while it is being restored.
    /// </summary>
    public override void InputsPostApply(IEnumerable<PlayerInputTO> inputs)
    {
        // If losing/winning...
        if (battleId != null && inputs != null && !director.IsRestoring && director.Stage != BattleDirectorStage.Finished && director.Stage != BattleDirectorStage.NotStarted)
        {
            // Where is deferred: Any walks the source only until it finds a kept input, and the
            // filtered sequence runs again each time it is enumerated.
            inputs = inputs.Where(ShouldSendInput);

            // Only if there is actual inputs.
            if(inputs.Any()) {
                comms.RecordOngoingBattleInput.CreateAndEnqueue(battleId, battleType, inputs);
            }
        }
    }
}
