/*
 * Wraps one decoded NewsFeedStoryTO and exposes its fields through read-only properties. It also
 * builds a NewsFeedStoryItem for each item TO. NewsConfig creates these objects and calls Populate
 * on them.
 */
using System;
using System.Collections.Generic;

namespace com.torvinex.wolf.newsconfig
{
    public class NewsFeedStory
    {
        private NewsConfig root;
        public NewsFeedStoryTO newsFeedStoryTO;
        public readonly List<NewsFeedStoryItem> items = new List<NewsFeedStoryItem>();

        public NewsFeedStory(NewsConfig root, NewsFeedStoryTO newsFeedStoryTO)
        {
            this.root = root;
            if (newsFeedStoryTO != null)
            {
                this.Populate(newsFeedStoryTO);
            }
        }

        /// <summary>
        /// The TO goes to the constructor, so when it is non-null the returned object is already
        /// populated.
        /// </summary>
        public static NewsFeedStory CreateStub(NewsConfig root, NewsFeedStoryTO newsFeedStoryTO)
        {
            return new NewsFeedStory(root, newsFeedStoryTO);
        }

        public void Populate(NewsFeedStoryTO newsFeedStoryTO)
        {
            this.newsFeedStoryTO = newsFeedStoryTO;
            // Clearing first means a repeated Populate replaces the items rather than appending a
            // second copy.
            this.items.Clear();
            // Items are built in the TO's list order, and each one shares this story's root.
            newsFeedStoryTO.items.ForEach((Action<NewsFeedStoryItemTO>) (value => this.items.Add(NewsFeedStoryItem.CreateAndPopulate(this.root, value))));
        }

        /// <summary>
        /// Every property reads through newsFeedStoryTO, so after construction with null and no
        /// later Populate, reading one throws NullReferenceException.
        /// </summary>
        public string id
        {
            get
            {
                return this.newsFeedStoryTO.id;
            }
        }

        public NewsFeedStoryStatus status
        {
            get
            {
                return this.newsFeedStoryTO.status;
            }
        }

        public long startTime
        {
            get
            {
                return this.newsFeedStoryTO.startTime;
            }
        }

        public long endTime
        {
            get
            {
                return this.newsFeedStoryTO.endTime;
            }
        }

        public bool pinned
        {
            get
            {
                return this.newsFeedStoryTO.pinned;
            }
        }

        public bool popup
        {
            get
            {
                return this.newsFeedStoryTO.popup;
            }
        }

        public string template
        {
            get
            {
                return this.newsFeedStoryTO.template;
            }
        }
    }
}
