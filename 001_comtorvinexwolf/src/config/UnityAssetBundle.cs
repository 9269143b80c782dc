/*
 * Read-only view of one UnityAssetBundleTO: id, the core flag and autoDownloadPriority are each
 * fetched from the held record at call time, so Populate with another record changes what every
 * getter returns. Built with null, the record stays null and any getter throws
 * NullReferenceException until Populate supplies one.
 */
namespace com.torvinex.wolf.config
{
    public class UnityAssetBundle
    {
        private GameConfig root;
        public UnityAssetBundleTO unityAssetBundleTO = null;

        public UnityAssetBundle(GameConfig root, UnityAssetBundleTO unityAssetBundleTO)
        {
            this.root = root;
            if (unityAssetBundleTO != null) Populate (unityAssetBundleTO);
        }

        public string id {
            get { return unityAssetBundleTO.id; }
        }



        public bool core {
            get { return unityAssetBundleTO.core; }
        }



        public int autoDownloadPriority {
            get { return unityAssetBundleTO.autoDownloadPriority; }
        }


        public static UnityAssetBundle CreateStub(GameConfig root, UnityAssetBundleTO unityAssetBundleTO)
        {
            return new UnityAssetBundle(root, unityAssetBundleTO);
        }

        public void Populate (UnityAssetBundleTO unityAssetBundleTO)
        {
            this.unityAssetBundleTO = unityAssetBundleTO;
        }
    }

}
