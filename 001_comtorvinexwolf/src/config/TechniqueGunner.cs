/*
 * Adapts a TechniqueTemplateTO that carries a gunner sub-message into a TechniqueTemplate
 * subclass. Populate(TechniqueTemplateTO) runs the base population first, then stores the
 * sub-message. The three getters read that stored part directly, so they throw until Populate has
 * run with a non-null TechniqueGunner part.
 */
namespace com.torvinex.wolf.config
{
  public class TechniqueGunner : TechniqueTemplate
  {
		private GameConfig root;
		public TechniqueGunnerTO techniqueGunnerTO;

		public TechniqueGunner (GameConfig root, TechniqueTemplateTO _base) : base (root, _base)
		{
			this.root = root;
			if (techniqueGunnerTO != null) {
				Populate (_base);
			}
		}

		public float numHits {
			get { return techniqueGunnerTO.numHits; }
		}
		public float delayBeforeFiring {
			get { return techniqueGunnerTO.delayBeforeFiring; }
		}
		public float delayAfterFiring {
			get { return techniqueGunnerTO.delayAfterFiring; }
		}

		public static TechniqueGunner CreateStub (GameConfig root, TechniqueTemplateTO _base)
		{
			TechniqueGunner item = new TechniqueGunner (root, _base);
			return item;
		}

		public override void Populate (TechniqueTemplateTO _base)
		{
			base.Populate (_base);
			// Base fields and levels are filled even when the gunner part is absent.
			if (_base != null && _base.TechniqueGunner != null) {
				Populate (_base.TechniqueGunner);
			}
		}
		public void Populate (TechniqueGunnerTO techniqueGunnerTO)
		{
			this.techniqueGunnerTO = techniqueGunnerTO;
		}
  }
}
