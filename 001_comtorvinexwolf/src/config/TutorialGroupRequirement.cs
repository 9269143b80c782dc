/*
 * Wraps a TutorialGroupRequirementTO as a RequirementTemplate and exposes its tutorialGroup number
 * once Populate finds one inside the base transfer object.
 */
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config {
public class TutorialGroupRequirement : RequirementTemplate {

	private GameConfig root;

	public TutorialGroupRequirementTO tutorialGroupRequirementTO;


	public TutorialGroupRequirement(GameConfig root, RequirementTemplateTO _base) : base(root,_base) {	
		this.root = root;
		
		if (tutorialGroupRequirementTO != null) Populate(_base);
	}
	
	public int tutorialGroup{
		get{
			return tutorialGroupRequirementTO.tutorialGroup;
		}
	}
	
	
	public static TutorialGroupRequirement CreateStub(GameConfig root, RequirementTemplateTO _base) {
		return new TutorialGroupRequirement(root, _base);
	}
	
	/// <summary>
	/// Runs the base population first, then keeps the earlier TO when _base or its
	/// TutorialGroupRequirement is null; if no TO was ever set, reading tutorialGroup throws.
	/// </summary>
	public override void Populate(RequirementTemplateTO _base) {
		base.Populate(_base);
		if (_base != null && _base.TutorialGroupRequirement != null) { Populate(_base.TutorialGroupRequirement);}
	}
	
	public void Populate(TutorialGroupRequirementTO tutorialGroupRequirementTO) {
		this.tutorialGroupRequirementTO = tutorialGroupRequirementTO;
	}
}
}
