/*
 * Wraps a DefaultNotificationTO, returning its strings directly and resolving the prefab id
 * against the GameConfig root.
 */
namespace com.torvinex.wolf.config
{
    public class DefaultNotification
    {
        private GameConfig root;
        public DefaultNotificationTO defaultNotificationTO;
        
        public DefaultNotification(GameConfig root, DefaultNotificationTO defaultNotificationTO)
        {
            this.root = root;
            if (defaultNotificationTO != null) Populate(defaultNotificationTO);
        }
        
        public string url
        {
            get { return defaultNotificationTO.url; }
        }
        
        public UnityAsset prefab
        {
            // Looked up on every read, with no caching. Only a null id short-circuits to null;
            // otherwise the result is whatever GetUnityAssetById returns.
            get { return defaultNotificationTO.prefab == null ? null : root.GetUnityAssetById(defaultNotificationTO.prefab); }
        }
        
        public string title
        {
            get { return defaultNotificationTO.title; }
        }
        
        public string subtitle
        {
            get { return defaultNotificationTO.subtitle; }
        }

        /// <summary>
        /// The constructor already populates a non-null TO, so this second Populate just stores the
        /// same reference again.
        /// </summary>
        public static DefaultNotification CreateAndPopulate(GameConfig root, DefaultNotificationTO defaultNotificationTO)
        {
            DefaultNotification defaultNotification = new DefaultNotification(root, defaultNotificationTO);
            defaultNotification.Populate(defaultNotificationTO);
            return defaultNotification;
        }

        public void Populate(DefaultNotificationTO defaultNotificationTO)
        {
            this.defaultNotificationTO = defaultNotificationTO;
        }
    }
}
