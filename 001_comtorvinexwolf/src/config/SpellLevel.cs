/*
 * Builds the runtime view of one spell level from a SpellLevelTO. It resolves the level's ability
 * id strings into AbilityTemplate objects through GameConfig and wraps the optional cast modifier.
 * Abilities are looked up when Populate runs, so GameConfig must already resolve those ids at that
 * point.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class SpellLevel
    {
        private GameConfig root;
        public SpellLevelTO spellLevelTO;
        private CastModifier _modifier;
        public readonly List<AbilityTemplate> abilities = new List<AbilityTemplate>();

        public SpellLevel(GameConfig root, SpellLevelTO spellLevelTO)
        {
            this.root = root;
            if (spellLevelTO != null) this.Populate(spellLevelTO);
        }

        public static SpellLevel CreateAndPopulate(GameConfig root, SpellLevelTO spellLevelTO)
        {
            var result = new SpellLevel(root, spellLevelTO);
            result.Populate(spellLevelTO);
            return result;
        }

        public void Populate(SpellLevelTO spellLevelTO)
        {
            this.spellLevelTO = spellLevelTO;
            if (spellLevelTO.modifier != null) _modifier = CastModifier.CreateStub(root, spellLevelTO.modifier);
            // Clearing first means a repeated Populate, as in CreateAndPopulate after the
            // constructor, rebuilds the list instead of doubling it.
            abilities.Clear();
            spellLevelTO.abilities.ForEach(value => abilities.Add(root.GetAbilityById(value)));
            if (_modifier != null) _modifier.Populate(spellLevelTO.modifier);
        }
    }
}
