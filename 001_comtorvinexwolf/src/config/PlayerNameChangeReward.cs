/*
 * Reward wrapper for the name-change sub-message of a base reward: Populate fills the shared
 * reward part through the base class, then stores the PlayerNameChangeReward sub-message when one
 * is present.
 */
namespace com.torvinex.wolf.config {
	public class PlayerNameChangeReward : BaseReward {
		GameConfig root;
		public PlayerNameChangeRewardTO playerNameChangeRewardTO;
		public PlayerNameChangeReward(GameConfig root,BaseRewardTO _base) : base (root,_base) {
			this.root = root;
			if (playerNameChangeRewardTO != null) Populate(_base);
		}
		public static PlayerNameChangeReward CreateStub(GameConfig root,BaseRewardTO _base) {
			return new PlayerNameChangeReward(root,_base);
		}
		public override void Populate(BaseRewardTO _base) {
			base.Populate(_base);
			if (_base != null && _base.PlayerNameChangeReward != null)			Populate(_base.PlayerNameChangeReward);
		}
		/// <summary>
		/// Only the reference is kept, so later edits to the message are visible through this
		/// wrapper.
		/// </summary>
		public void Populate(PlayerNameChangeRewardTO playerNameChangeRewardTO) {
			this.playerNameChangeRewardTO = playerNameChangeRewardTO;
		}
	}
}
