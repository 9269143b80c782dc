/*
 * Wraps the player-level sub-message of a requirement template so config code can read a minimum
 * player level. Populate fills the shared template part through the base class first, then keeps
 * the PlayerLevelRequirement sub-message when the base message carries one.
 */
namespace com.torvinex.wolf.config {
	public class PlayerLevelRequirement : RequirementTemplate {
		GameConfig root;
		public PlayerLevelRequirementTO playerLevelRequirementTO;
		public PlayerLevelRequirement(GameConfig root,RequirementTemplateTO _base) : base (root,_base) {
			this.root = root;
			if (playerLevelRequirementTO != null) Populate(_base);
		}
		public int minPlayerLevel {
			// Reads the stored sub-message directly, so it throws while none has been stored.
			get { return playerLevelRequirementTO.minPlayerLevel; }
		}
		public static PlayerLevelRequirement CreateStub(GameConfig root,RequirementTemplateTO _base) {
			return new PlayerLevelRequirement(root,_base);
		}
		public override void Populate(RequirementTemplateTO _base) {
			base.Populate(_base);
			if (_base != null && _base.PlayerLevelRequirement != null)			Populate(_base.PlayerLevelRequirement);
		}
		public void Populate(PlayerLevelRequirementTO playerLevelRequirementTO) {
			this.playerLevelRequirementTO = playerLevelRequirementTO;
		}
	}
}
