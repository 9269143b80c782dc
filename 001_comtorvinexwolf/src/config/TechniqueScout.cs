/*
 * Adapts a TechniqueTemplateTO that carries a scout sub-message into a TechniqueTemplate subclass.
 * Populate(TechniqueTemplateTO) fills the shared data and levels, then stores the scout part when
 * it is present. The return-distance and drift getters read that stored part, so calling them
 * before such a Populate throws.
 */
namespace com.torvinex.wolf.config
{
  public class TechniqueScout : TechniqueTemplate
  {
		private GameConfig root;
		public TechniqueScoutTO techniqueScoutTO;

		public TechniqueScout (GameConfig root, TechniqueTemplateTO _base) : base (root, _base)
		{
			this.root = root;
			if (techniqueScoutTO != null) {
				Populate (_base);
			}
		}

		public float returnDistance {
			get { return techniqueScoutTO.returnDistance; }
		}
		public float driftFactor {
			get { return techniqueScoutTO.driftFactor; }
		}
    
    public static TechniqueScout CreateStub(GameConfig root, TechniqueTemplateTO _base)
		{
			TechniqueScout item = new TechniqueScout(root, _base);
			return item;
		}

    public override void Populate(TechniqueTemplateTO _base)
		{
			base.Populate(_base);
      if(_base != null && _base.TechniqueScout != null) { Populate(_base.TechniqueScout); }
		}
    public void Populate(TechniqueScoutTO techniqueScoutTO)
		{
			this.techniqueScoutTO = techniqueScoutTO;
		}
  }
}
