/*
 * Checks the attacker's mana in the primary world against an inclusive range; it is false when
 * there is no attack or no range.
 */
using com.torvinex.wolf.config;

public class WorldManaPredicate : Predicate<ManaRequirement>
{
    public WorldManaPredicate(ManaRequirement requirement) : base(requirement)
    {
    }

    public override bool Evaluate(RequirementContext context)
    {
        if (TileWorld.Primary == null || TileWorld.Primary.AttackerState == null)
            return false;

        WorldAttackerState attackerState = TileWorld.Primary.AttackerState;
        int mana;
        // A live mana display takes precedence, so the check follows the number the player sees.
        if (attackerState.ManaDisplay != null && attackerState.ManaDisplay.IsAlive())
        {
            mana = attackerState.ManaDisplay.GetDisplayedMana();
        }
        else
        {
            mana = attackerState.Mana;
        }
        return template.manaRange != null && IntRangeExt.InRangeInclusive(template.manaRange, mana);
    }
}
