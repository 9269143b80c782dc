/*
 * Turns a TechniqueTemplateTO into a usable technique config object. CreateStub picks the concrete
 * class from whichever subtype part the message carries. Populate, once called, stores the message
 * and builds one TechniqueLevelTemplate per level entry. Most getters read straight from the
 * stored message, while changeForm, abilityToCast, icon and dummyTarget resolve their ids through
 * the shared GameConfig root on every access.
 */
using System.Collections.Generic;
namespace com.torvinex.wolf.config
{
  public class TechniqueTemplate
  {
		private GameConfig root;
		/// <summary>
		/// Null until Populate runs, and every getter dereferences it.
		/// </summary>
		public TechniqueTemplateTO techniqueTemplateTO;

    public string id {
      get { return techniqueTemplateTO.id;  }
		}
    public float techniqueRange {
      get { return techniqueTemplateTO.techniqueRange; }
		}
    public float moveSpeed {
      get { return techniqueTemplateTO.moveSpeed; }
		}
    public int maxNumUses {
      get { return techniqueTemplateTO.maxNumUses; }
		}
    public bool keepTargetAfterTechnique {
      get { return techniqueTemplateTO.keepTargetAfterTechnique; }
		}
    public bool targetsLocation {
      get { return techniqueTemplateTO.targetsLocation; }
		}
    public int techniqueCost {
      get { return techniqueTemplateTO.techniqueCost; }
		}
    public readonly List<TechniqueLevelTemplate> techniqueLevels = new List<TechniqueLevelTemplate>();
    public bool canTargetAllies {
      get { return techniqueTemplateTO.canTargetAllies; }
		}
    public FormChangeTemplate changeForm {
      // A null id yields null without calling the root lookup. Any other value is looked up on
      // each read and is not cached.
      get { return techniqueTemplateTO.changeForm == null ? null : root.GetFormChangeById(techniqueTemplateTO.changeForm); }
		}
    public AbilityTemplate abilityToCast {
      get { return techniqueTemplateTO.abilityToCast == null ? null : root.GetAbilityById(techniqueTemplateTO.abilityToCast); }
		}
    public string name {
      get { return techniqueTemplateTO.name; }
		}
    public string description {
      get { return techniqueTemplateTO.description; }
		}
    public ScalingSprite icon {
      get { return techniqueTemplateTO.icon == null ? null : root.GetScalingSpriteById(techniqueTemplateTO.icon); }
		}
    public string statName {
      get { return techniqueTemplateTO.statName; }
		}
    public TroopTemplate dummyTarget {
      get { return techniqueTemplateTO.dummyTarget == null ? null : root.GetTroopById(techniqueTemplateTO.dummyTarget); }
		}

		/// <summary>
		/// Stores only root and does not keep the passed message, so Populate must follow before
		/// any getter is used.
		/// </summary>
		public TechniqueTemplate (GameConfig root, TechniqueTemplateTO techniqueTemplateTO) {
			this.root = root;
		}

		/// <summary>
		/// Tests the subtype parts in a fixed order: Air, Gunner, Healer, Scout, Spawner, Warrior.
		/// The first non-null part wins, so a message with both Gunner and Scout parts becomes a
		/// TechniqueGunner. With no subtype part a plain TechniqueTemplate is made, and a null
		/// message returns null.
		/// </summary>
		public static TechniqueTemplate CreateStub(GameConfig root, TechniqueTemplateTO techniqueTemplateTO)
		{
			TechniqueTemplate item = null;
			if (techniqueTemplateTO != null) {
				if (item == null && techniqueTemplateTO.TechniqueAir != null) {
					item = TechniqueAir.CreateStub(root, techniqueTemplateTO);
				}
				if (item == null && techniqueTemplateTO.TechniqueGunner != null) {
					item = TechniqueGunner.CreateStub(root, techniqueTemplateTO);
				}
				if (item == null && techniqueTemplateTO.TechniqueHealer != null) {
					item = TechniqueHealer.CreateStub(root, techniqueTemplateTO);
				}
				if (item == null && techniqueTemplateTO.TechniqueScout != null) {
					item = TechniqueScout.CreateStub(root, techniqueTemplateTO);
				}
				if (item == null && techniqueTemplateTO.TechniqueSpawner != null) {
					item = TechniqueSpawner.CreateStub(root, techniqueTemplateTO);
				}
				if (item == null && techniqueTemplateTO.TechniqueWarrior != null) {
					item = TechniqueWarrior.CreateStub(root, techniqueTemplateTO);
				}
        if(item == null) { item = new TechniqueTemplate(root, techniqueTemplateTO); }
			}
			return item;
		}
    
    public virtual void Populate(TechniqueTemplateTO techniqueTemplateTO)
    {
			this.techniqueTemplateTO = techniqueTemplateTO;
			// Clearing first means a repeated Populate replaces the level list: three levels stay
			// three objects, not six.
			techniqueLevels.Clear();
			techniqueTemplateTO.techniqueLevels.ForEach(value => techniqueLevels.Add(TechniqueLevelTemplate.CreateAndPopulate(root, value)));
    }
  }
}
