/*
 * Reads a trigger variable from the primary world and checks it against an inclusive range; no
 * world or no range gives false.
 */
using com.torvinex.wolf.config;

public class WorldVariablePredicate : Predicate<WorldVariableRequirement>
{
    public WorldVariablePredicate(WorldVariableRequirement requirement) : base(requirement)
    {
    }

    public override bool Evaluate(RequirementContext context)
    {
        TileWorld world = TileWorld.Primary;
        FloatRange range = template.range;
        if (world == null || range == null)
        {
            return false;
        }
        float value = world.Triggers.GetVariable(template.key);
        return value >= range.min && value <= range.max;
    }
}
