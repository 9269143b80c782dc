/*
 * Pairs one ShardConfigTO with the ServerConfig it belongs to. The constructor and CreateStub both
 * store the root, and keep the TO only when it is non-null.
 */
using com.torvinex.wolf.serverconfig;


namespace com.torvinex.wolf.serverconfig
{
    public class ShardConfig
    {
        private ServerConfig root;
        
        public ShardConfigTO shardConfigTO;

        public ShardConfig(ServerConfig root, ShardConfigTO shardConfigTO)
        {
            this.root = root;
            if (shardConfigTO != null) Populate(shardConfigTO);
        }

        public static ShardConfig CreateStub(ServerConfig root, ShardConfigTO shardConfigTO)
        {
            return new ShardConfig(root, shardConfigTO);
        }

        public void Populate(ShardConfigTO shardConfigTO)
        {
            this.shardConfigTO = shardConfigTO;
        }
    }
}
