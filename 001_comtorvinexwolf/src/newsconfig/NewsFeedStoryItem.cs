
/*
 * Wraps one decoded NewsFeedStoryItemTO and forwards its text, image URL and enabled fields
 * through read-only properties. NewsFeedStory builds these objects through CreateAndPopulate.
 */
namespace com.torvinex.wolf.newsconfig
{
    public class NewsFeedStoryItem
    {
        private NewsConfig root;
        public NewsFeedStoryItemTO newsFeedStoryItemTO;

        public NewsFeedStoryItem(NewsConfig root, NewsFeedStoryItemTO newsFeedStoryItemTO)
        {
            this.root = root;
            if (newsFeedStoryItemTO != null)
            {
                this.Populate(newsFeedStoryItemTO);
            }
        }

        public static NewsFeedStoryItem CreateAndPopulate(NewsConfig root, NewsFeedStoryItemTO newsFeedStoryItemTO)
        {
            // When the TO is non-null, the constructor has already stored it. The explicit
            // Populate then stores the same reference again. With a null TO, both paths leave the
            // field null, so the end state is the same either way.
            NewsFeedStoryItem item = new NewsFeedStoryItem(root, newsFeedStoryItemTO);
            item.Populate(newsFeedStoryItemTO);
            return item;
        }

        public void Populate(NewsFeedStoryItemTO newsFeedStoryItemTO)
        {
            // Only the reference is stored, so later changes to that TO show up through the
            // properties below.
            this.newsFeedStoryItemTO = newsFeedStoryItemTO;
        }

        /// <summary>
        /// The properties read through newsFeedStoryItemTO and throw NullReferenceException while
        /// it is null.
        /// </summary>
        public string headerText
        {
            get
            {
                return this.newsFeedStoryItemTO.headerText;
            }
        }

        public string bodyText
        {
            get
            {
                return this.newsFeedStoryItemTO.bodyText;
            }
        }

        public string thumbnailText
        {
            get
            {
                return this.newsFeedStoryItemTO.thumbnailText;
            }
        }

        public string callToActionButtonText
        {
            get
            {
                return this.newsFeedStoryItemTO.callToActionButtonText;
            }
        }

        public bool enabled
        {
            get
            {
                return this.newsFeedStoryItemTO.enabled;
            }
        }

        public string storyImageUrl
        {
            get
            {
                return this.newsFeedStoryItemTO.storyImageUrl;
            }
        }

        public string thumbnailImageUrl
        {
            get
            {
                return this.newsFeedStoryItemTO.thumbnailImageUrl;
            }
        }
    }
}
