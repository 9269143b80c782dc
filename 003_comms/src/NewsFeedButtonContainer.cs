/*
 * Drives a news feed entry button. When enabled, it hides the button, waits an optional delay and
 * preloads story images through NewsFeed.Prepare. It then reveals the button with a thumbnail if a
 * story to represent exists, and can show each unseen popup story as an alert, one at a time.
 * Clicking opens either the full feed or, when soloStoryId is set, that single story as an alert.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.newsconfig;

public class NewsFeedButtonContainer : MonoBehaviour
{
    [SerializeField]
    private NewsFeedButton NewsFeedButton;
    [SerializeField, Tooltip("If set, this button will open only this story, if found, if not found, the button will be hidden. If not set, it will be a generic news feed button.")]
    private string soloStoryId;
    [SerializeField]
    private float loadDelay;
    [SerializeField]
    private bool automaticallyShowPopupsOnLoad = true;

    private void OnEnable()
    {
        if(NewsFeedButton)
        {
            StartNewsfeedButton();
        }
    }

    /// <summary>
    /// StartCoroutine cannot run on an inactive GameObject, so the task starts only while the
    /// object is active in the hierarchy.
    /// </summary>
    private void StartNewsfeedButton()
    {
        if(gameObject.activeInHierarchy)
        {
            StartCoroutine(SetupNewsfeedButtonTask());
        }
    }

    private IEnumerator SetupNewsfeedButtonTask()
    {
        NewsFeedButton.gameObject.SetActive(false);
        if (loadDelay > 0f)
        {
            yield return new WaitForSeconds(loadDelay);
        }

        var stories = Config.NewsHandle.GetStories();
        // With no stories the button stays hidden and no popups run.
        if(stories.Count > 0)
        {
            // Preload textures
            foreach (YieldInstruction i in NewsFeed.Prepare()) yield return i;

            // Setup button thumbnail
            var thumbnailStory = !string.IsNullOrEmpty(soloStoryId) ? Config.NewsConfig.GetStoryById(soloStoryId) : Config.NewsHandle.GetFirstStory(stories);
            // A solo story with no enabled item counts as not found, as GetStories drops such stories.
            if(thumbnailStory != null && thumbnailStory.GetItem() != null)
            {
                if (!string.IsNullOrEmpty(thumbnailStory.GetItem().thumbnailImageUrl))
                {
                    yield return CachedURLImageLoader.Instance.LoadCoroutine(thumbnailStory.GetItem().thumbnailImageUrl);
                    NewsFeedButton.Thumbnail.mainTexture = CachedURLImageLoader.Instance.GetTexture(thumbnailStory.GetItem().thumbnailImageUrl);
                }

                NewsFeedButton.gameObject.SetActive(true);
            }

            // Show all alert popups
            if(automaticallyShowPopupsOnLoad)
            {
                // Each popup waits for the previous one to close. The seen key, such as
                // SeenStory-42 for id 42, is written only in the close callback, so a popup that
                // never closes appears again next time.
                foreach(var popupStory in stories.Where(s => s.popup))
                {
                    var prefKey = "SeenStory-" + popupStory.id;
                    if(!EnvironmentPrefs.HasKey(prefKey))
                    {
                        yield return StartCoroutine(NewsFeed.ShowAlertTask(popupStory, () =>
                            {                            
                                EnvironmentPrefs.SetInt(prefKey, 1);
                                EnvironmentPrefs.Save();
                            }
                        ));
                    }
                }
            }
        }
    }

    /// <summary>
    /// A solo id with no matching story makes the click do nothing.
    /// </summary>
    public void OnNewsFeedClicked()
    {
        if(string.IsNullOrEmpty(soloStoryId))
        {
            NewsFeed.Show().Setup();
        }
        else
        {
            var story = Config.NewsConfig.GetStoryById(soloStoryId);
            if(story != null)
            {
                StartCoroutine(NewsFeed.ShowAlertTask(story));
            }
        }
    }
}
