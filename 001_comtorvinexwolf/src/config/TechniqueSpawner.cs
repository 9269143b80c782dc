/*
 * Adapts a TechniqueTemplateTO that carries a spawner sub-message into a TechniqueTemplate
 * subclass. Populate(TechniqueTemplateTO) runs the base population, then keeps the spawner part
 * when it is present. The travel speed, activation time and spawn distance getters read from that
 * stored part, so Populate must first have stored a non-null one.
 */
namespace com.torvinex.wolf.config
{
  public class TechniqueSpawner : TechniqueTemplate
  {
		private GameConfig root;
		public TechniqueSpawnerTO techniqueSpawnerTO;

    public TechniqueSpawner(GameConfig root, TechniqueTemplateTO _base) : base(root, _base)
		{
			this.root = root;
      if (techniqueSpawnerTO != null) { Populate(_base); }
		}

		public float travelSpeed {
      get { return techniqueSpawnerTO.travelSpeed; }
		}
		public float activationTime {
      get { return techniqueSpawnerTO.activationTime; }
		}
		public float distanceFromSpawner {
      get { return techniqueSpawnerTO.distanceFromSpawner; }
		}
    
    public static TechniqueSpawner CreateStub(GameConfig root, TechniqueTemplateTO _base)
		{
			TechniqueSpawner item = new TechniqueSpawner(root, _base);
			return item;
		}

    public override void Populate(TechniqueTemplateTO _base)
		{
			base.Populate(_base);
      if(_base != null && _base.TechniqueSpawner != null) { Populate(_base.TechniqueSpawner); }
		}
    public void Populate(TechniqueSpawnerTO techniqueSpawnerTO)
		{
			this.techniqueSpawnerTO = techniqueSpawnerTO;
		}
  }
}
