/*
 * Wraps an ElementalEffectTO and turns its id lists into template objects when Populate runs:
 * effect ids go through root.GetEffectById and ability ids through root.GetAbilityById. Numeric
 * settings are read straight from the held record. Each output list matches its id list entry for
 * entry, in the same order. The lists are rebuilt in place, so references to them stay valid
 * across repopulates.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace com.torvinex.wolf.config
{
	public class ElementalEffect
	{
	//-props----------------------------------------------------------------------------
		
		private GameConfig root ;
		public ElementalEffectTO elementalEffectTO ;

		public readonly List<EffectTemplate> 			fullManaEffect = new List<EffectTemplate>();
		public readonly List<AbilityTemplate> 			fullManaDeathAbility = new List<AbilityTemplate>();
		public readonly List<AbilityTemplate> 			normalManaDeathAbility = new List<AbilityTemplate>();

	//-encapsulation------------------------------------------------------------------------------

		public float	manaRange							{ get { return elementalEffectTO.manaRange ; } }
		public uint		maxMana								{ get { return elementalEffectTO.maxMana ; } }
		public float 	dmgIncreaseMultiplier				{ get { return elementalEffectTO.dmgIncreaseMultiplier ; } }
		public float 	speedIncreaseMultiplier				{ get { return elementalEffectTO.speedIncreaseMultiplier ; } }

	//-public---------------------------------------------------------------

		public static ElementalEffect CreateStub(GameConfig root, ElementalEffectTO elementalEffectTO) 
		{
			return new ElementalEffect(root, elementalEffectTO) ;
		}

		//has to be public for reinit after config reload
		public void Populate(ElementalEffectTO elementalEffectTO)
		{
			this.elementalEffectTO = elementalEffectTO ;

			fullManaEffect.Clear();
			// Clearing first means repeated Populate calls do not append duplicates. A duplicate
			// id in the record still yields two entries.
			elementalEffectTO.fullManaEffect.ForEach(value => fullManaEffect.Add(root.GetEffectById(value)));

			fullManaDeathAbility.Clear();
			elementalEffectTO.fullManaDeathAbility.ForEach(value => fullManaDeathAbility.Add(root.GetAbilityById(value)));

			normalManaDeathAbility.Clear();
			elementalEffectTO.normalManaDeathAbility.ForEach(value => normalManaDeathAbility.Add(root.GetAbilityById(value)));
		}
	
		public ElementalEffect(GameConfig root, ElementalEffectTO elementalEffectTO)
		{
			this.root = root ;

			if(elementalEffectTO != null)
				Populate(elementalEffectTO) ;
		}
	}
}
