/*
 * Wraps a ValueModifierPerkTO and returns its perk type and value on each read, with no conversion
 * or range check. A record that never set perkType reports PerkModifierType.Unassigned and a value
 * of 0. A null record makes both getters throw until Populate supplies one.
 */
namespace com.torvinex.wolf.config
{
    public class ValueModifierPerk
    {
        private GameConfig root;
        public ValueModifierPerkTO valueModifierPerkTO = null;

        public ValueModifierPerk(GameConfig root, ValueModifierPerkTO valueModifierPerkTO)
        {
            this.root = root;
            if (valueModifierPerkTO != null) Populate (valueModifierPerkTO);
        }

        public PerkModifierType perkType {
            get { return valueModifierPerkTO.perkType; }
        }



        public float value {
            get { return valueModifierPerkTO.value; }
        }


        public static ValueModifierPerk CreateStub(GameConfig root, ValueModifierPerkTO valueModifierPerkTO)
        {
            return new ValueModifierPerk(root, valueModifierPerkTO);
        }

        public void Populate (ValueModifierPerkTO valueModifierPerkTO)
        {
            this.valueModifierPerkTO = valueModifierPerkTO;
        }
    }

}
