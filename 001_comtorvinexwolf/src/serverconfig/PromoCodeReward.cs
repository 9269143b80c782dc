/*
 * Wraps a promo code reward message together with the root ServerConfig. CreateStub only runs the
 * constructor, which stores the message whenever it is not null.
 */
namespace com.torvinex.wolf.serverconfig {
	public class PromoCodeReward {
		private ServerConfig root;
		public PromoCodeRewardTO promoCodeRewardTO;
		
		public PromoCodeReward(ServerConfig root, PromoCodeRewardTO promoCodeRewardTO) {
			this.root = root;
			if(promoCodeRewardTO != null) Populate(promoCodeRewardTO);
		}
		
		public static PromoCodeReward CreateStub(ServerConfig root, PromoCodeRewardTO promoCodeRewardTO) {
			return new PromoCodeReward(root, promoCodeRewardTO);
		}

		public void Populate(PromoCodeRewardTO promoCodeRewardTO) {
			this.promoCodeRewardTO = promoCodeRewardTO;
		}
	}
}
