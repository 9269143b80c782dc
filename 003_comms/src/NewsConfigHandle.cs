/*
 * Loads the news feed config and picks which stories to show. GetStories keeps stories by status,
 * time window and whether an item can be resolved for them; GetFirstStory chooses from that list,
 * preferring a pinned story and then any story whose item has a thumbnail URL. The baked copy is
 * read from a resource named after the config, and a missing or unreadable resource gives null.
 */
using UnityEngine;
using com.torvinex.wolf.newsconfig;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq; 

/// <summary>
/// Handle for NewsConfig.
/// <para>
/// Fires ConfigChanged when config is loaded or changed.
/// </para>
/// </summary>
public class NewsConfigHandle : WrappedConfigHandle<NewsConfig, NewsConfigTO>
{
    public NewsConfigHandle() : base( "newsconfig" )
    {
    }

    protected override NewsConfig WrapTO(NewsConfigTO to)
    {
        return new NewsConfig(to);
    }

    protected override NewsConfigTO UnwrapTO(NewsConfig config)
    {
        return config.newsConfigTO;
    }

    public override void PopulateTO(NewsConfigTO configTO)
    {
        Config.Populate(configTO);
    }

    public override void SetVersion(NewsConfigTO configTo, string str)
    {
        configTo.version = str;
    }

    public override string GetVersion(NewsConfigTO configTo)
    {
        return configTo.version;
    }

    public List<com.torvinex.wolf.newsconfig.NewsFeedStory> GetStories()
    {
        long now = ServerTime.Instance.GetCurrentTimeLong();
        // A story is kept if it is Live or Preview, its startTime is 0 or not after now, its
        // endTime is 0 or after now, and an item is found for it. Example: with now at 1000, a
        // story ending at 1000 is dropped because the end is exclusive, while a story starting at
        // 1000 is kept.
        var stories = Config.stories
            .Where(story => (story.status == NewsFeedStoryStatus.Live || story.status == NewsFeedStoryStatus.Preview) &&
                (story.startTime == 0 || now >= story.startTime) &&
                (story.endTime == 0 || now < story.endTime) &&
                NewsFeedConfigHelper.GetItem(story) != null)
            .ToList();
        return stories;
    }

    public com.torvinex.wolf.newsconfig.NewsFeedStory GetFirstStory(List<com.torvinex.wolf.newsconfig.NewsFeedStory> stories = null)
    {
        // Passing a list already built by GetStories avoids filtering twice; an empty list yields
        // null.
        if(stories == null)
        {
            stories = GetStories();
        }
        com.torvinex.wolf.newsconfig.NewsFeedStory story = stories.FirstOrDefault(s => NewsFeedConfigHelper.GetItem(s) != null && s.pinned);
        if(story == null)
        {
            // Used only when no pinned story exists: takes the first story whose item has a
            // non-empty thumbnail URL, or null if none does.
            story = stories.FirstOrDefault(s => NewsFeedConfigHelper.GetItem(s) != null && !string.IsNullOrEmpty(NewsFeedConfigHelper.GetItem(s).thumbnailImageUrl));
        }
        return story;
    }

    protected override NewsConfigTO LoadBakedTO()
    {
        NewsConfigTO configTO = null;
        
        MemoryStream localFileStream = null;
        try
        {
            TextAsset bakedTextAsset = Resources.Load(ConfigName) as TextAsset;
            if (bakedTextAsset != null)
            {
                localFileStream = new MemoryStream(bakedTextAsset.bytes);
                
                PersistenceSerializer serializer = new PersistenceSerializer();
                // Logs on every baked read, including reads made by BakedConfig and by Load.
                Debug.Log("Deserializing baked asset");
                configTO = (NewsConfigTO)serializer.Deserialize(localFileStream, null, typeof(NewsConfigTO));
                localFileStream.Close();
                localFileStream.Dispose();
            }
        }
        catch (Exception ex)
        {
            Logger.Warn(12, ex);
            
            if (localFileStream != null)
            {
                localFileStream.Dispose();
            }
        }

        return configTO;
    }
}
