/*
 * Shows news stories in a dialog, either as a browsable feed with a selector strip or as a single
 * alert. Prepare preloads every story's images, and Show instantiates the dialog prefab. Then
 * either Setup or SetStoryAlert decides what is displayed: Setup fills the selector grid and picks
 * the first story, while SetStoryAlert hides the carousel. OnPrevious, OnNext and the public
 * SetStory all rely on the stories list and storyIndex that Setup fills, so feed navigation needs
 * Setup to have run first. Each story change destroys the previous article, swaps or crossfades
 * the background and unloads unused assets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.newsconfig;
using JsonFx.Json;

public class NewsFeed : BaseDialog
{
    #region Config
    public GameObject CarouselBar;
    public SAPooledUITable ItemGrid;
    public NewsFeedSelectorButton SelectorPrefab;
    /// <summary>
    /// Becomes true only inside the first background image callback; until then every story change
    /// takes the no-transition path in SetStory.
    /// </summary>
    private bool backgroundSet = false;
    public UITexture Background;
    #endregion

    #region Variables
    /// <summary>
    /// Article prefab instance for the current story; destroyed and replaced on each SetStory.
    /// </summary>
    private GameObject mainArticle;
    private List<com.torvinex.wolf.newsconfig.NewsFeedStory> stories;
    /// <summary>
    /// Position of the displayed story in stories; OnPrevious and OnNext keep it inside the list
    /// bounds without wrapping.
    /// </summary>
    private int storyIndex;
    #endregion

    /// <summary>
    /// Yields one load coroutine for each non-empty thumbnail URL and story image URL, thumbnail
    /// first, and skips stories without an enabled item. NewsFeedButtonContainer re-yields each
    /// element, so it waits on every load in turn.
    /// </summary>
    public static IEnumerable Prepare()
    {
        var stories = Config.NewsHandle.GetStories();
        foreach(var story in stories)
        {
            var item = story.GetItem();
            if(item == null)
            {
                continue;
            }

            if (!string.IsNullOrEmpty(item.thumbnailImageUrl))
            {
                yield return CachedURLImageLoader.Instance.LoadCoroutine(item.thumbnailImageUrl);
            }
            if (!string.IsNullOrEmpty(item.storyImageUrl))
            {
                yield return CachedURLImageLoader.Instance.LoadCoroutine(item.storyImageUrl);
            }
        }

        yield break;
    }

    /// <summary>
    /// Creates the dialog from the configured prefab but leaves it empty; callers follow with Setup
    /// or SetStoryAlert.
    /// </summary>
    public static NewsFeed Show()
    {
        var prefab = ResourceLoader.Instance.Load(Config.Shared.uiConfig.newsFeedPrefab);
		var feed = RootUI.AddDialogPrefab(prefab).GetComponent<NewsFeed>();

		return feed;
	}

    /// <summary>
    /// Loads the story image first, then shows the alert and yields once per frame until the dialog
    /// raises Closed, so a caller that yields this coroutine waits until the user closes it. When
    /// the story has no enabled item it ends at once, showing nothing and never calling onClosed.
    /// </summary>
    public static IEnumerator ShowAlertTask(com.torvinex.wolf.newsconfig.NewsFeedStory story, Action onClosed = null)
    {
        // Wait for textures
        var item = story.GetItem();
        if(item != null)
        {
            yield return CachedURLImageLoader.Instance.LoadCoroutine(item.storyImageUrl);
        }
        else
        {
            yield break;
        }

        var feed = NewsFeed.Show();
        feed.SetStoryAlert(story);

        var closed = false;
        feed.Closed += (obj) => { closed = true; if(onClosed != null) { onClosed(); } };
        while(!closed)
        {
            yield return null;
        }
    }

    public override void Close()
    {
        base.Close();
        UnloadUnusedTextures();
    }

    public void Setup()
    {
        stories = Config.NewsHandle.GetStories();

        ItemGrid.Populate<NewsFeedSelectorButton, com.torvinex.wolf.newsconfig.NewsFeedStory>(SelectorPrefab, stories,
            (ui, story) =>
            {
                ui.Setup(this, story);
            }
        );

        // GetFirstStory picks the starting story. Its index is looked up so Previous and Next
        // continue from it, and the grid jumps to it before the article is built.
        var firstStory = Config.NewsHandle.GetFirstStory(stories);
        storyIndex = stories.IndexOf(firstStory);
        ItemGrid.ScrollToIndex(storyIndex, 0);
        SetStory(firstStory);
    }

    #region SA_Common_Dialog
    protected override void TransitionDialogIn()
    {
        // Turn off animation and just leave it on
        gameObject.SetActive(true);
    }

    protected override void TransitionDialogOut()
    {
        RemoveContext();

        // While IsClosed is false the dialog is only hidden and kept; once it is set, the
        // GameObject is destroyed.
        if(!IsClosed)
        {
            gameObject.SetActive(false);
        }
        else
        {
            Destroy(gameObject);
        }
    }
    #endregion

    public void OnPrevious()
    {
        if(storyIndex > 0)
        {
            --storyIndex;
            ItemGrid.ScrollToIndex(storyIndex, 20f);
            SetStory(stories[storyIndex], false);
        }
    }

    public void OnNext()
    {
        if (storyIndex + 1 < stories.Count)
        {
            ++storyIndex;
            ItemGrid.ScrollToIndex(storyIndex, 20f);
            SetStory(stories[storyIndex], false);
        }
    }

    public void SetStoryAlert(com.torvinex.wolf.newsconfig.NewsFeedStory story)
    {
        SetStory(story, true);
    }

    public void SetStory(com.torvinex.wolf.newsconfig.NewsFeedStory story)
    {
        // Lookup is by id rather than by reference, so a story object passed from a selector
        // button matches its entry in stories.
        storyIndex = stories.FindIndex(s => s.id == story.id);
        ItemGrid.ScrollToIndex(storyIndex, 20f);
        SetStory(story, false);
    }

    /// <summary>
    /// Shared by feed and alert modes: alert uses the template's alertPrefab and hides the
    /// carousel, while feed uses feedPrefab and shows it.
    /// </summary>
    private void SetStory(com.torvinex.wolf.newsconfig.NewsFeedStory story, bool alert)
    {
        // Destroy story if set
        if(mainArticle)
        {
            Destroy(mainArticle);
        }

        // Set carousels
        CarouselBar.SetActive(!alert);

        // Load story
        var template = Config.Shared.GetNewsFeedTemplateById(story.template);
        if(template != null)
        {
            mainArticle = ResourceLoader.Instance.LoadUIPrefabInto(gameObject, alert ? template.alertPrefab : template.feedPrefab);

            // Unqualified NewsFeedStory here resolves to the global MonoBehaviour, not the
            // newsconfig data class, which is why the data type is written with its full namespace
            // elsewhere.
            var locDetails = mainArticle.GetComponent<NewsFeedStory>();
            if(locDetails)
            {
                locDetails.Setup(story);
            }
        }
        else
        {
            Logger.WarnCh("newsfeed", "Story has no recognised template: " + JsonWriter.Serialize(story.template));
        }

        // Highlight button if set
        foreach(var cell in ItemGrid.VisibleCells)
        {
            var button = cell.GetComponent<NewsFeedSelectorButton>();
            TweenScale.Begin(cell, 0.125f, (button.StoryId == story.id) ? new Vector3(1.05f, 1.05f, 1f) : new Vector3(1f, 1f, 1f));

            if(button.SelectedHighlight)
            {
                TweenAlpha.Begin(button.SelectedHighlight.gameObject, 0.125f, (button.StoryId == story.id) ? 1f : 0f);
                if(button.Image)
                {
                    TweenWidth.Begin(button.SelectedHighlight, 0.125f, button.Image.width + ((button.StoryId == story.id) ? 8 : 0));
                    TweenHeight.Begin(button.SelectedHighlight, 0.125f, button.Image.height + ((button.StoryId == story.id) ? 8 : 0));
                }
            }
        }

        var item = story.items.FirstOrDefault(i => i.enabled);
        // Title and background change only when the first enabled item has a story image;
        // otherwise the previous title and background stay.
        if(item != null && !string.IsNullOrEmpty(item.storyImageUrl))
        {
            if(Dialog)
            {
                Dialog.Title = item.headerText;
            }

            if(Background)
            {
                // Alert mode swaps the texture in place with no fade.
                if (alert)
                {
                    // Change existing background
                    CachedURLImageLoader.Instance.Load(item.storyImageUrl, (url) => Background.mainTexture = CachedURLImageLoader.Instance.GetTexture(url));
                }
                else if (backgroundSet)
                {
                    // Setup a new background to hand transition with tweens
                    var oldBackground = Background;
                    // The clone copies the old background's parent, position and scale, and
                    // becomes the Background target before its texture arrives.
                    var newBackground = (GameObject) ResourceLoader.Instantiate(Background.gameObject);
                    newBackground.transform.parent = Background.transform.parent;
                    newBackground.transform.localPosition = Background.transform.localPosition;
                    newBackground.transform.localScale = Background.transform.localScale;

                    var stretch = newBackground.GetComponent<UIStretch>();
                    if (stretch)
                    {
                        stretch.enabled = true;
                    }

                    newBackground.name = "Background " + newBackground.GetHashCode();
                    Background = newBackground.GetComponent<UITexture>();

                    CachedURLImageLoader.Instance.Load(item.storyImageUrl, (url) => Background.mainTexture = CachedURLImageLoader.Instance.GetTexture(url));

                    var tweenAlpha = TweenAlpha.Begin(oldBackground.gameObject, 1f, 0f);
                    tweenAlpha.AddOnFinished(() => Destroy(oldBackground.gameObject));

                    // Raising the old widget's depth keeps it drawn over the clone while it fades
                    // to zero alpha over one second, after which it is destroyed.
                    oldBackground.depth = oldBackground.depth + 1;
                }
                else
                {
                    // Setup first background without a transition
                    Background.enabled = false;
                    // The widget stays disabled until its texture is loaded, so no empty
                    // background is shown.
                    CachedURLImageLoader.Instance.Load(item.storyImageUrl, (url) =>
                        {
                            Background.mainTexture = CachedURLImageLoader.Instance.GetTexture(url);
                            Background.enabled = true;
                            backgroundSet = true;
                        }
                    );
                }
            }
        }

        // Resources.UnloadUnusedAssets frees assets that nothing references any more, including
        // textures left behind by the replaced article.
        UnloadUnusedTextures();
    }

    private void UnloadUnusedTextures()
    {
        Resources.UnloadUnusedAssets();
    }
}
