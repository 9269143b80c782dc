/*
 * Base type for world components that are given player input batches before and after they are
 * applied.
 */
using System.Collections.Generic;
using com.torvinex.wolf.model;

public abstract class BaseInputRecorder : TileWorldComponent {
    public abstract void InputsPreApply(IEnumerable<PlayerInputTO> inputs);
    public abstract void InputsPostApply(IEnumerable<PlayerInputTO> inputs);

    protected virtual void PopulateToTO(BattleReplayTO replay)
    {
        World.AttackerState.PopulateToSetupTo(replay);
    }
}
