namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a VillageLayoutTO; the client builds its worlds from villageLayoutTO, and entities
    /// holds the wrapped layout entities, rebuilt by Populate.
    /// </summary>
    public class VillageLayout
    {
        private GameConfig root;
        public VillageLayoutTO villageLayoutTO;
        public readonly System.Collections.Generic.List<LayoutEntity> entities = new System.Collections.Generic.List<LayoutEntity>();

        public VillageLayout(GameConfig root, VillageLayoutTO villageLayoutTO)
        {
            this.root = root;
            if (villageLayoutTO != null) Populate(villageLayoutTO);
        }

        public static VillageLayout CreateStub(GameConfig root, VillageLayoutTO villageLayoutTO)
        {
            return new VillageLayout(root, villageLayoutTO);
        }

        public void Populate(VillageLayoutTO villageLayoutTO)
        {
            this.villageLayoutTO = villageLayoutTO;
            entities.Clear();
            villageLayoutTO.entities.ForEach((LayoutEntityTO value) => entities.Add(LayoutEntity.CreateAndPopulate(root, value)));
        }
    }
}
