/*
 * Wraps a deserialized AbilityOnDestroyEffectTO and turns its ability id strings into
 * AbilityTemplate objects through the shared GameConfig. The two flags are read straight from the
 * stored transfer object. The ability list is resolved once, in Populate. Populate must therefore
 * run, either from the constructor or directly, before any getter is used.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
	public class AbilityOnDestroyEffect {
		private GameConfig root;
		public AbilityOnDestroyEffectTO abilityOnDestroyEffectTO;
		
		public readonly List<AbilityTemplate> abilities = new List<AbilityTemplate>();
		
		
		public AbilityOnDestroyEffect(GameConfig root, AbilityOnDestroyEffectTO abilityOnDestroyEffectTO) {
			this.root = root;
			if(abilityOnDestroyEffectTO != null) Populate(abilityOnDestroyEffectTO);
		}
		
		public bool useOriginalCaster {
			get { return abilityOnDestroyEffectTO.useOriginalCaster; }
		}
		
		public bool giveExtraMana {
			get { return abilityOnDestroyEffectTO.giveExtraMana; }
		}

		public static AbilityOnDestroyEffect CreateStub(GameConfig root, AbilityOnDestroyEffectTO abilityOnDestroyEffectTO) {
			return new AbilityOnDestroyEffect(root, abilityOnDestroyEffectTO);
		}
		
		public void Populate(AbilityOnDestroyEffectTO abilityOnDestroyEffectTO) {
			this.abilityOnDestroyEffectTO = abilityOnDestroyEffectTO;
			
			// Clearing first lets Populate run again on the same instance without duplicating
			// entries, and it keeps the ids' order.
			abilities.Clear();
			abilityOnDestroyEffectTO.abilities.ForEach((value) => abilities.Add(root.GetAbilityById(value)));
		}
	}
}
