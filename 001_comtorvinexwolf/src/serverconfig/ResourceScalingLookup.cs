/*
 * Pairs a resource scaling lookup message with the root ServerConfig. Populate stores the message,
 * and ServerConfig keys each instance by the message id.
 */
namespace com.torvinex.wolf.serverconfig {
	public class ResourceScalingLookup {
		private ServerConfig root;
		public ResourceScalingLookupTO resourceScalingLookupTO;
		
		public ResourceScalingLookup(ServerConfig root, ResourceScalingLookupTO resourceScalingLookupTO) {
			this.root = root;
			if(resourceScalingLookupTO != null) Populate(resourceScalingLookupTO);
		}
		
		public static ResourceScalingLookup CreateStub(ServerConfig root, ResourceScalingLookupTO resourceScalingLookupTO) {
			return new ResourceScalingLookup(root, resourceScalingLookupTO);
		}

		public void Populate(ResourceScalingLookupTO resourceScalingLookupTO) {
			this.resourceScalingLookupTO = resourceScalingLookupTO;
		}
	}
}
