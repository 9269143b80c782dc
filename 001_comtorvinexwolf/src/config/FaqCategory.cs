/*
 * Wraps a FaqCategoryTO for read-only use. Text and ordering fields pass straight through, and
 * image is resolved from its asset id through GetUnityAssetById on every read. CreateStub only
 * calls the constructor, which stores the TO when it is non-null.
 */
using com.torvinex.wolf;

namespace com.torvinex.wolf.config
{
    public class FaqCategory
    {
        private GameConfig root;

        public FaqCategoryTO faqCategoryTO;

        public FaqCategory(GameConfig root, FaqCategoryTO faqCategoryTO)
        {
            this.root = root;
            if (faqCategoryTO != null) Populate(faqCategoryTO);
        }

        public string id
        {
            get { return this.faqCategoryTO.id; }
        }

        /// <summary>
        /// A plain int read from the TO, 0 when not sent. Nothing here sorts by it.
        /// </summary>
        public int order
        {
            get { return this.faqCategoryTO.order; }
        }

        public string newsFeedId
        {
            get { return this.faqCategoryTO.newsFeedId; }
        }

        public string title
        {
            get { return this.faqCategoryTO.title; }
        }

        public string desc
        {
            get { return this.faqCategoryTO.desc; }
        }

        public UnityAsset image
        {
            get
            {
                // Only a null id skips the lookup, so the empty default is still passed on.
                return this.faqCategoryTO.image == null ? null : root.GetUnityAssetById(this.faqCategoryTO.image);
            }
        }

        public string body
        {
            get { return this.faqCategoryTO.body; }
        }

        public static FaqCategory CreateStub(GameConfig root, FaqCategoryTO faqCategoryTO)
        {
            return new FaqCategory(root, faqCategoryTO);
        }

        public void Populate(FaqCategoryTO faqCategoryTO)
        {
            this.faqCategoryTO = faqCategoryTO;
        }
    }
}
