/*
 * Wraps one UnityAssetTO and reads its id and path straight from it, while bundle turns the stored
 * bundle id into a UnityAssetBundle through GameConfig on each read. The TO defaults bundle to
 * "extra", so an asset with no bundle set still looks up "extra"; only an explicit null yields
 * null.
 */
namespace com.torvinex.wolf.config
{
    public class UnityAsset
    {
        private GameConfig root;
        public UnityAssetTO unityAssetTO = null;

        public UnityAsset(GameConfig root, UnityAssetTO unityAssetTO)
        {
            this.root = root;
            if (unityAssetTO != null) Populate (unityAssetTO);
        }

        public string id {
            get { return unityAssetTO.id; }
        }



        public string path {
            get { return unityAssetTO.path; }
        }



        public UnityAssetBundle bundle {
            get { return unityAssetTO.bundle == null ? null : root.GetUnityAssetBundleById(unityAssetTO.bundle); }
        }


        public static UnityAsset CreateStub(GameConfig root, UnityAssetTO unityAssetTO)
        {
            return new UnityAsset(root, unityAssetTO);
        }

        public void Populate (UnityAssetTO unityAssetTO)
        {
            this.unityAssetTO = unityAssetTO;
        }
    }

}
