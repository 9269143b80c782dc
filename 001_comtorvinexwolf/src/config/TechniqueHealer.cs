/*
 * Adapts a TechniqueTemplateTO that carries a healer sub-message into a TechniqueTemplate
 * subclass. Populate(TechniqueTemplateTO) fills the base data and levels, then keeps the
 * sub-message when it is present. The cast-limit and spawn-delay getters read that reference, so
 * they need Populate to have run with a non-null TechniqueHealer part.
 */
namespace com.torvinex.wolf.config
{
  public class TechniqueHealer : TechniqueTemplate
  {
		private GameConfig root;
		public TechniqueHealerTO techniqueHealerTO;

		public TechniqueHealer (GameConfig root, TechniqueTemplateTO _base) : base (root, _base)
		{
			this.root = root;
			if (techniqueHealerTO != null) {
				Populate (_base);
			}
		}

		public int maxNumCasts {
			get { return techniqueHealerTO.maxNumCasts; }
		}
		public float delayBeforeSpawning {
			get { return techniqueHealerTO.delayBeforeSpawning; }
		}
		public float delayAfterSpawning {
			get { return techniqueHealerTO.delayAfterSpawning; }
		}
    
    public static TechniqueHealer CreateStub(GameConfig root, TechniqueTemplateTO _base)
		{
			TechniqueHealer item = new TechniqueHealer(root, _base);
			return item;
		}

    public override void Populate(TechniqueTemplateTO _base)
		{
			base.Populate(_base);
      // If the healer part is null, the sub-message stored by an earlier call stays in place.
      if(_base != null && _base.TechniqueHealer != null) { Populate(_base.TechniqueHealer); }
		}
    public void Populate(TechniqueHealerTO techniqueHealerTO)
		{
			this.techniqueHealerTO = techniqueHealerTO;
		}
  }
}
