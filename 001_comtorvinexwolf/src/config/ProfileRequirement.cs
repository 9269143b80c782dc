/*
 * Requirement template exposing three BooleanOrDontCare conditions on a profile, for name, flag
 * and alliance. Populate fills the shared template part through the base class and then stores the
 * ProfileRequirement sub-message if the base message carries one.
 */
namespace com.torvinex.wolf.config {
	public class ProfileRequirement : RequirementTemplate {
		GameConfig root;
		public ProfileRequirementTO profileRequirementTO;
		public ProfileRequirement(GameConfig root,RequirementTemplateTO _base) : base (root,_base) {
			this.root = root;
			if (profileRequirementTO != null) Populate(_base);
		}
		public BooleanOrDontCare hasName {
			// All three getters read the stored sub-message and throw while none has been stored.
			get { return profileRequirementTO.hasName; }
		}
		public BooleanOrDontCare hasFlag {
			get { return profileRequirementTO.hasFlag; }
		}
		public BooleanOrDontCare hasAlliance {
			get { return profileRequirementTO.hasAlliance; }
		}
		public static ProfileRequirement CreateStub(GameConfig root,RequirementTemplateTO _base) {
			return new ProfileRequirement(root,_base);
		}
		public override void Populate(RequirementTemplateTO _base) {
			base.Populate(_base);
			if (_base != null && _base.ProfileRequirement != null)			Populate(_base.ProfileRequirement);
		}
		public void Populate(ProfileRequirementTO profileRequirementTO) {
			this.profileRequirementTO = profileRequirementTO;
		}
	}
}
