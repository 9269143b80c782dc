/*
 * Config-side wrapper around a PlayerStatTO that exposes its id; the constructor stores the
 * message through Populate, and a null message leaves it unset.
 */
namespace com.torvinex.wolf.config {
	public class PlayerStat {
		GameConfig root;
		public PlayerStatTO playerStatTO;
		public PlayerStat(GameConfig root,PlayerStatTO playerStatTO) {
			this.root = root;
			if (playerStatTO != null) Populate(playerStatTO);
		}
		public string id {
			// Throws while no message has been stored.
			get { return playerStatTO.id; }
		}
		public static PlayerStat CreateStub(GameConfig root,PlayerStatTO playerStatTO) {
			return new PlayerStat(root,playerStatTO);
		}
		public void Populate(PlayerStatTO playerStatTO) {
			this.playerStatTO = playerStatTO;
		}
	}
}
