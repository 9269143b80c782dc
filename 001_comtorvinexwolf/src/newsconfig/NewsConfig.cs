/*
 * Wraps a decoded NewsConfigTO in NewsFeedStory objects keyed by story id and answers lookups by
 * id.
 */
namespace com.torvinex.wolf.newsconfig
{
    using System;
    using System.Collections.Generic;

    public class NewsConfig
    {
        private NewsConfig root;
        public NewsConfigTO newsConfigTO;
        private Dictionary<string, NewsFeedStory> storiesById = new Dictionary<string, NewsFeedStory>();

        public NewsConfig(NewsConfigTO newsConfigTO)
        {
            this.root = this;
            if (newsConfigTO != null)
            {
                this.Populate(newsConfigTO);
            }
        }

        public NewsFeedStory GetStoryById(string id)
        {
            // A null id returns null rather than letting TryGetValue throw; an unknown id also
            // returns null.
            if (id == null)
            {
                return null;
            }
            NewsFeedStory story = null;
            this.storiesById.TryGetValue(id, out story);
            return story;
        }

        public void Populate(NewsConfigTO newsConfigTO)
        {
            this.newsConfigTO = newsConfigTO;
            // A new dictionary replaces the old one, so a collection taken earlier from stories
            // still shows the previous entries.
            this.storiesById = new Dictionary<string, NewsFeedStory>(newsConfigTO.stories.Count);
            // The first pass makes one entry per story; a repeated id replaces the earlier entry.
            // The second pass calls Populate on each entry again, so with ids "a","a" the
            // surviving entry ends holding the second TO. A null id throws, because Dictionary
            // rejects null keys.
            newsConfigTO.stories.ForEach((Action<NewsFeedStoryTO>) (value => this.storiesById[value.id] = NewsFeedStory.CreateStub(this, value)));
            newsConfigTO.stories.ForEach((Action<NewsFeedStoryTO>) (value => this.storiesById[value.id].Populate(value)));
        }

        public ICollection<NewsFeedStory> stories
        {
            get
            {
                return this.storiesById.Values;
            }
        }
    }
}
