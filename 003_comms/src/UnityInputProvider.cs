/*
 * Buffers the local player's inputs between ticks. GetInputs stamps them with the requested tick,
 * hands over the whole buffer and starts a new one, so each input is delivered once. When nothing
 * is buffered it returns an empty list, not null.
 */
using System.Collections.Generic;
using com.torvinex.wolf.model;

public class UnityInputProvider : InputProvider
{
    private List<PlayerInputTO> inputs = new List<PlayerInputTO>();

    public override IEnumerable<PlayerInputTO> GetInputs(uint tickNumber)
    {
        var inputList = inputs;

        foreach (var input in inputList)
        {
            input.tickNumber = tickNumber;
        }

        inputs = new List<PlayerInputTO>();
        return inputList;
    }

    protected override void AddInput(PlayerInputTO input)
    {
        // This stamp is overwritten with the delivery tick in GetInputs.
        input.tickNumber = World.TickNumber;
        inputs.Add(input);
    }
}
