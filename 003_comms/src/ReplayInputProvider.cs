/*
 * Feeds recorded inputs back by tick number. PopulateFromTO groups the records into per-tick lists
 * in their original order, and GetInputs returns the list for a tick or null when it has none.
 * AddInput discards anything new, so live Add* calls cannot change a replay. Once the initial
 * entities exist, attacker state is seeded from the stored replay.
 */
using System.Linq;
using System.Collections.Generic;

using UnityEngine;

using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class ReplayInputProvider : InputProvider
{
    public Dictionary<uint, List<PlayerInputTO>> inputsByTick = new Dictionary<uint, List<PlayerInputTO>>();

    public void PopulateFromTO(IEnumerable<PlayerInputTO> inputs)
    {
        // Clearing first means repeated calls replace the schedule instead of merging into it.
        inputsByTick.Clear();

        foreach (var input in inputs)
        {
            List<PlayerInputTO> inputsInTick;

            if (!inputsByTick.TryGetValue(input.tickNumber, out inputsInTick))
            {
                inputsInTick = new List<PlayerInputTO>();
                inputsByTick.Add(input.tickNumber, inputsInTick);
            }

            inputsInTick.Add(input);
        }
    }

    public override IEnumerable<PlayerInputTO> GetInputs(uint tickNumber)
    {
        List<PlayerInputTO> inputs;
        inputsByTick.TryGetValue(tickNumber, out inputs);
        return inputs;
    }

    protected override void AddInput(PlayerInputTO input)
    {
    }

    public override void InitialEntitiesPopulated()
    {
        base.InitialEntitiesPopulated();

        var replaySetup = World.Setup as ReplayWorldSetup;
        var result = replaySetup.resultTo;

        // Attacker state is left as is when the setup has no stored result or there is no attacker
        // state.
        if (result != null && World.AttackerState != null)
        {
            World.AttackerState.PopulateFromSetupTo(result.replay);
        }
    }
}
