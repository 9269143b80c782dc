/*
 * Reward wrapper exposing an XP amount: Populate fills the shared reward part through the base
 * class, then keeps the PlayerXPReward sub-message if the base reward carries one.
 */
namespace com.torvinex.wolf.config {
	public class PlayerXPReward : BaseReward {
		GameConfig root;
		public PlayerXPRewardTO playerXPRewardTO;
		public PlayerXPReward(GameConfig root,BaseRewardTO _base) : base (root,_base) {
			this.root = root;
			if (playerXPRewardTO != null) Populate(_base);
		}
		public int xp {
			// Reads straight from the sub-message, so it throws while none has been stored.
			get { return playerXPRewardTO.xp; }
		}
		public static PlayerXPReward CreateStub(GameConfig root,BaseRewardTO _base) {
			return new PlayerXPReward(root,_base);
		}
		public override void Populate(BaseRewardTO _base) {
			base.Populate(_base);
			if (_base != null && _base.PlayerXPReward != null)			Populate(_base.PlayerXPReward);
		}
		public void Populate(PlayerXPRewardTO playerXPRewardTO) {
			this.playerXPRewardTO = playerXPRewardTO;
		}
	}
}
