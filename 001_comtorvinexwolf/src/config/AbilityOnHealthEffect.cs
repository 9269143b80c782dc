/*
 * Wraps an AbilityOnHealthEffectTO and uses GameConfig to turn its optional health range into a
 * FloatRange and its ability ids into AbilityTemplate objects. Populate builds the range and the
 * ability list eagerly. The two parent abilities are instead looked up on every read. Every getter
 * except healthRange reads the stored transfer object, so it works only after Populate has run.
 */
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
	public class AbilityOnHealthEffect {
		private GameConfig root;
		public AbilityOnHealthEffectTO abilityOnHealthEffectTO;
		
		private FloatRange _healthRange;
		public readonly List<AbilityTemplate> abilities = new List<AbilityTemplate>();
		
		
		public AbilityOnHealthEffect(GameConfig root, AbilityOnHealthEffectTO abilityOnHealthEffectTO) {
			this.root = root;
			if(abilityOnHealthEffectTO != null) Populate(abilityOnHealthEffectTO);
		}
		
		public bool percentage {
			get { return abilityOnHealthEffectTO.percentage; }
		}
		
		public uint ammo {
			get { return abilityOnHealthEffectTO.ammo; }
		}
		
		public FloatRange healthRange {
			get { return _healthRange; }
		}
		
		public AbilityTemplate abilityFromParent {
			get { return (abilityOnHealthEffectTO.abilityFromParent == null) ? null : root.GetAbilityById(abilityOnHealthEffectTO.abilityFromParent); }
		}
		
		public AbilityTemplate abilityToParent {
			get { return (abilityOnHealthEffectTO.abilityToParent == null) ? null : root.GetAbilityById(abilityOnHealthEffectTO.abilityToParent); }
		}

		public static AbilityOnHealthEffect CreateStub(GameConfig root, AbilityOnHealthEffectTO abilityOnHealthEffectTO) {
			return new AbilityOnHealthEffect(root, abilityOnHealthEffectTO);
		}
		
		public void Populate(AbilityOnHealthEffectTO abilityOnHealthEffectTO) {
			this.abilityOnHealthEffectTO = abilityOnHealthEffectTO;
			
			// The range is created as a stub here and filled on the next line. When the transfer
			// object has no range, _healthRange keeps its earlier value, which is null on a new
			// instance.
			if(abilityOnHealthEffectTO.healthRange != null) _healthRange = FloatRange.CreateStub(root, abilityOnHealthEffectTO.healthRange);
			
			if(_healthRange != null) _healthRange.Populate(abilityOnHealthEffectTO.healthRange);
			
			abilities.Clear();
			abilityOnHealthEffectTO.abilities.ForEach((value) => abilities.Add(root.GetAbilityById(value)));
		}
	}
}
