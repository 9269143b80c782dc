/*
 * Wraps a price tier message beside the root server config. Populate only stores the message
 * reference, and the constructor calls it when the message is not null.
 */
namespace com.torvinex.wolf.serverconfig {
	public class PriceTier {
		private ServerConfig root;
		public PriceTierTO priceTierTO;
		
		public PriceTier(ServerConfig root, PriceTierTO priceTierTO) {
			this.root = root;
			if(priceTierTO != null) Populate(priceTierTO);
		}
		
		public static PriceTier CreateStub(ServerConfig root, PriceTierTO priceTierTO) {
			return new PriceTier(root, priceTierTO);
		}

		public void Populate(PriceTierTO priceTierTO) {
			this.priceTierTO = priceTierTO;
		}
	}
}
