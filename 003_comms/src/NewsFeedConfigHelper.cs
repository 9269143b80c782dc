/*
 * Extension that returns a story's first enabled item; when none is enabled it logs a warning on
 * the newsfeed channel and returns null.
 */
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.newsconfig;

public static class NewsFeedConfigHelper
{
    public static NewsFeedStoryItem GetItem(this com.torvinex.wolf.newsconfig.NewsFeedStory story)
    {
        var item = story.items.FirstOrDefault(i => i.enabled);
        if(item == null)
        {
            Logger.WarnCh("newsfeed", "Missing story item for " + story.id);
        }

        return item;
    }
}
