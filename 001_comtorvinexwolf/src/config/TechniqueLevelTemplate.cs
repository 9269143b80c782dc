/*
 * Wraps one TechniqueLevelTemplateTO, reading its level number, stat value and step count straight
 * from the stored message. It turns the message's two cost lists and optional modifier into config
 * objects built from the shared GameConfig root. Populate builds those objects. The constructor
 * calls it whenever a message is passed, and CreateAndPopulate calls it once more.
 */
using System.Collections.Generic;
namespace com.torvinex.wolf.config
{
  public class TechniqueLevelTemplate
  {
		private GameConfig root;
		public TechniqueLevelTemplateTO techniqueLevelTemplateTO;

    public uint level {
      get { return techniqueLevelTemplateTO.level; }
    }
		public float statValue {
      get { return techniqueLevelTemplateTO.statValue; }
		}
    public readonly List<Resource> costsPerSparkToReach = new List<Resource>();
		public uint stepsToReach {
      get { return techniqueLevelTemplateTO.stepsToReach; }
		}
    public readonly List<Resource> costsPerStep = new List<Resource>();
		private CastModifier _modifier;
    public CastModifier modifier {
      get { return _modifier; }
		}

		public TechniqueLevelTemplate (GameConfig root, TechniqueLevelTemplateTO techniqueLevelTemplateTO)
		{
			this.root = root;
			if (techniqueLevelTemplateTO != null) {
				Populate (techniqueLevelTemplateTO);
			}
		}
    public static TechniqueLevelTemplate CreateAndPopulate(GameConfig root, TechniqueLevelTemplateTO techniqueLevelTemplateTO)
		{
      TechniqueLevelTemplate item = new TechniqueLevelTemplate(root, techniqueLevelTemplateTO);
			item.Populate(techniqueLevelTemplateTO);
			return item;
		}

    public void Populate(TechniqueLevelTemplateTO techniqueLevelTemplateTO)
		{
			this.techniqueLevelTemplateTO = techniqueLevelTemplateTO;
      // Clearing first stops repeated Populate calls from doubling the list, such as the second
      // call in CreateAndPopulate: two costs stay two entries, not four.
      costsPerSparkToReach.Clear();
			techniqueLevelTemplateTO.costsPerSparkToReach.ForEach(value => costsPerSparkToReach.Add(Resource.CreateAndPopulate(root, value)));
      // When the message has a modifier, a new stub replaces any earlier one, and it is filled at
      // the end of this method.
      if(techniqueLevelTemplateTO.modifier != null) {
				_modifier = CastModifier.CreateStub(root, techniqueLevelTemplateTO.modifier);
			}
			costsPerStep.Clear ();
			techniqueLevelTemplateTO.costsPerStep.ForEach(value => costsPerStep.Add(Resource.CreateAndPopulate(root, value)));
      if(_modifier != null) { _modifier.Populate(techniqueLevelTemplateTO.modifier); }
		}
  }
}
