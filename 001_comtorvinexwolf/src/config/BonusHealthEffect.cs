/*
 * A thin wrapper over a BonusHealthEffectTO that exposes its value and additive flag. It resolves
 * nothing, so Populate only stores the message.
 */
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class BonusHealthEffect
	{
		private GameConfig root;
		public BonusHealthEffectTO bonusHealthEffectTO;

		public BonusHealthEffect(GameConfig root, BonusHealthEffectTO bonusHealthEffectTO)
		{
			this.root = root;
			if (bonusHealthEffectTO != null) Populate(bonusHealthEffectTO);
		}

		/// <summary>
		/// Reads through the stored message, so it throws NullReferenceException if the object was
		/// built with null and never populated.
		/// </summary>
		public float value
		{
			get
			{
				return bonusHealthEffectTO.value;			
			}
		}

		public bool additive
		{
			get
			{
				return bonusHealthEffectTO.additive;			
			}
		}


		public static BonusHealthEffect CreateStub(GameConfig root, BonusHealthEffectTO bonusHealthEffectTO)
		{
			return new BonusHealthEffect(root, bonusHealthEffectTO);
		}

		public void Populate(BonusHealthEffectTO bonusHealthEffectTO)
		{
			this.bonusHealthEffectTO = bonusHealthEffectTO;
		}
	}
}
