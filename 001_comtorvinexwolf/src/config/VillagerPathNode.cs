/*
 * Pairs one VillagerPathNodeTO with the GameConfig it came from. The wrapper exposes no derived
 * values, so callers read the public TO field directly.
 */
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a VillagerPathNodeTO, one node of the villagers' walking paths.
    /// </summary>
    public class VillagerPathNode
    {
        private GameConfig root;
        public VillagerPathNodeTO villagerPathNodeTO;

        public VillagerPathNode(GameConfig root, VillagerPathNodeTO villagerPathNodeTO)
        {
            this.root = root;
            // A null TO skips Populate and leaves villagerPathNodeTO null until Populate is called
            // with a real one.
            if (villagerPathNodeTO != null) Populate(villagerPathNodeTO);
        }

        public static VillagerPathNode CreateStub(GameConfig root, VillagerPathNodeTO villagerPathNodeTO)
        {
            return new VillagerPathNode(root, villagerPathNodeTO);
        }

        public void Populate(VillagerPathNodeTO villagerPathNodeTO)
        {
            this.villagerPathNodeTO = villagerPathNodeTO;
        }
    }
}
