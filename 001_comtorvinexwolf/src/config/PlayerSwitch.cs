/*
 * Wraps a PlayerSwitchTO for config code, storing it through Populate when not null; with no
 * properties of its own, callers read the message through the public playerSwitchTO field.
 */
namespace com.torvinex.wolf.config {
	public class PlayerSwitch {
		GameConfig root;
		public PlayerSwitchTO playerSwitchTO;
		public PlayerSwitch(GameConfig root,PlayerSwitchTO playerSwitchTO) {
			this.root = root;
			if (playerSwitchTO != null) Populate(playerSwitchTO);
		}
		public static PlayerSwitch CreateStub(GameConfig root,PlayerSwitchTO playerSwitchTO) {
			return new PlayerSwitch(root,playerSwitchTO);
		}
		public void Populate(PlayerSwitchTO playerSwitchTO) {
			this.playerSwitchTO = playerSwitchTO;
		}
	}
}
