/*
 * Wraps a VillagerConfigTO together with the owning GameConfig, which turns the stored troop id
 * into a TroopTemplate. Populate may be called again later to swap in another TO.
 */
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a VillagerConfigTO; the villager ids resolve to troop templates on each read.
    /// </summary>
    public class VillagerConfig
    {
        private GameConfig root;
        public VillagerConfigTO villagerConfigTO;

        public VillagerConfig(GameConfig root, VillagerConfigTO villagerConfigTO)
        {
            this.root = root;
            if (villagerConfigTO != null) Populate(villagerConfigTO);
        }

        public TroopTemplate basicVillager
        {
            // Populate must have stored a TO before this is read. A null id gives null; any other
            // id is looked up in root again on every access, so the result follows later changes
            // to root.
            get { return villagerConfigTO.basicVillager == null ? null : root.GetTroopById(villagerConfigTO.basicVillager); }
        }

        public static VillagerConfig CreateStub(GameConfig root, VillagerConfigTO villagerConfigTO)
        {
            return new VillagerConfig(root, villagerConfigTO);
        }

        public void Populate(VillagerConfigTO villagerConfigTO)
        {
            this.villagerConfigTO = villagerConfigTO;
        }
    }
}
