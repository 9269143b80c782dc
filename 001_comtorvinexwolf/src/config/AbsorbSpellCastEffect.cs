/*
 * Wraps an AbsorbSpellCastEffectTO together with a GameConfig so that its string ids become config
 * objects. The constructor calls Populate when given a TO, and Populate resolves newAbilities once
 * into a list, while absorbEffectPrefab is looked up through root on every read. The pass-through
 * properties read the stored TO, so they throw until a non-null TO has been set.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{
	public class AbsorbSpellCastEffect
	{
		private GameConfig root;
		public AbsorbSpellCastEffectTO absorbSpellCastEffectTO;
        public readonly List<AbilityTemplate> newAbilities = new List<AbilityTemplate>();
		
		public AbsorbSpellCastEffect(GameConfig root, AbsorbSpellCastEffectTO absorbSpellCastEffectTO)
		{
            this.root = root;
            if (absorbSpellCastEffectTO != null) this.Populate(absorbSpellCastEffectTO);
		}

        public uint chains { get { return absorbSpellCastEffectTO.chains; } }
        public bool addChains { get { return absorbSpellCastEffectTO.addChains; } }
        public uint startingStacks { get { return absorbSpellCastEffectTO.startingStacks; } }
        public uint maximumStacks { get { return absorbSpellCastEffectTO.maximumStacks; } }
        public bool showStacksInMana { get { return absorbSpellCastEffectTO.showStacksInMana; } }

        public UnityAsset absorbEffectPrefab
        {
            // Not cached: each get repeats the root lookup, and only a null id returns null
            // without a lookup.
            get { return absorbSpellCastEffectTO.absorbEffectPrefab != null ? this.root.GetUnityAssetById(absorbSpellCastEffectTO.absorbEffectPrefab) : null; }
        }

        public static AbsorbSpellCastEffect CreateStub(GameConfig root, AbsorbSpellCastEffectTO absorbSpellCastEffectTO)
        {
            return new AbsorbSpellCastEffect(root, absorbSpellCastEffectTO);
        }

        public void Populate(AbsorbSpellCastEffectTO absorbSpellCastEffectTO)
        {
            this.absorbSpellCastEffectTO = absorbSpellCastEffectTO;

            // Clearing first lets Populate run again with a new TO without keeping the old
            // abilities. Ids are resolved in TO order, and a repeated id gives a repeated entry.
            this.newAbilities.Clear();
            absorbSpellCastEffectTO.newAbilities.ForEach(value => newAbilities.Add(root.GetAbilityById(value)));
        }
	}
}
