/*
 * Sets up one selector cell. NewsFeed compares StoryId to pick the highlighted cell, and the
 * thumbnail loads asynchronously and is applied only if the button still exists. Clicking calls
 * the dialog's public SetStory, which finds the story's index by id. Without an enabled item or
 * thumbnail URL, the image is cleared.
 */
using UnityEngine;
using com.torvinex.wolf.newsconfig;

public class NewsFeedSelectorButton : MonoBehaviour
{
    public string StoryId;
    public UITexture Image;
    public ButtonSymbol Button;
    public UILabel Label;
    public UIWidget SelectedHighlight;

    public void Setup(NewsFeed main, com.torvinex.wolf.newsconfig.NewsFeedStory story)
    {
        StoryId = story.id;

        var item = story.GetItem();
        if (Image && item != null && !string.IsNullOrEmpty(item.thumbnailImageUrl))
        {
            CachedURLImageLoader.Instance.Load(
                item.thumbnailImageUrl,
                (url) =>
                {
                    // Sanity check in case its destroyed
                    if(this)
                    {
                        Image.mainTexture = CachedURLImageLoader.Instance.GetTexture(url);
                    }
                }
            );

            Label.Activate(item.thumbnailText);
        }
        else
        {
            // Clears the thumbnail when an image widget is assigned.
            if (Image)
                Image.mainTexture = null;
        }

        if(Button)
        {
            Button.ResetOnClick((sym) => main.SetStory(story));
        }
    }
}
