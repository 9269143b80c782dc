/*
 * Wraps an AssetPoolConfigTO and exposes its two pool sizes as read-only properties that read
 * straight through to the stored transfer object. The constructor populates only when it is given
 * a non-null TO, and CreateStub is just that constructor call.
 */
namespace com.torvinex.wolf.config
{
    public class AssetPoolConfig
    {
        private GameConfig root;

        public AssetPoolConfigTO assetPoolConfigTO;

        public AssetPoolConfig(GameConfig root, AssetPoolConfigTO assetPoolConfigTO)
        {
            this.root = root;

            if (assetPoolConfigTO != null)
                Populate(assetPoolConfigTO);
        }

        /// <summary>
        /// The TO is read on every access, so this needs a non-null TO to have been stored first,
        /// and a later Populate changes the value returned.
        /// </summary>
        public int sizeHighLOD
        {
            get { return this.assetPoolConfigTO.sizeHighLOD; }
        }

        public int sizeLowLOD
        {
            get { return this.assetPoolConfigTO.sizeLowLOD; }
        }

        public static AssetPoolConfig CreateStub(GameConfig root, AssetPoolConfigTO assetPoolConfigTO)
        {
            return new AssetPoolConfig(root, assetPoolConfigTO);
        }

        public void Populate(AssetPoolConfigTO assetPoolConfigTO)
        {
            this.assetPoolConfigTO = assetPoolConfigTO;
        }

    }
}
