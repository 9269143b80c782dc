/*
 * Wraps a reward set message beside the root ServerConfig. The constructor stores the message when
 * it is given one, and Populate can replace it later.
 */
namespace com.torvinex.wolf.serverconfig {
	public class RewardSet {
		private ServerConfig root;
		public RewardSetTO rewardSetTO;
		
		public RewardSet(ServerConfig root, RewardSetTO rewardSetTO) {
			this.root = root;
			if(rewardSetTO != null) Populate(rewardSetTO);
		}
		
		public static RewardSet CreateStub(ServerConfig root, RewardSetTO rewardSetTO) {
			return new RewardSet(root, rewardSetTO);
		}

		public void Populate(RewardSetTO rewardSetTO) {
			this.rewardSetTO = rewardSetTO;
		}
	}
}
