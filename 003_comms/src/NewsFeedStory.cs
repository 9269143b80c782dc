/*
 * Fills a story article's labels from its first enabled item and wires the call-to-action button.
 * The button's actions come from the item when it has any, otherwise from the story. The button is
 * hidden when both lists are empty, and it keeps its prefab text when no button text is given.
 */
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.newsconfig;

public class NewsFeedStory : MonoBehaviour
{
    #region Config
    public LabelSymbol Labels;
    public ButtonSymbol ActionButton;
    #endregion

    public void Setup(com.torvinex.wolf.newsconfig.NewsFeedStory story)
    {
        var item = story.items.FirstOrDefault(i => i.enabled);
        if (item != null)
        {
            Labels.SetText(item.headerText);
            Labels.SetText2(item.bodyText);

            if (ActionButton)
            {
                var actionTos = (item.newsFeedStoryItemTO.ctaActions.Count > 0) ? item.newsFeedStoryItemTO.ctaActions : story.newsFeedStoryTO.ctaActions;
                var hasCtaActions = actionTos.Count > 0;
                if (hasCtaActions)
                {
                    if (!string.IsNullOrEmpty(item.callToActionButtonText))
                    {
                        ActionButton.SetText(item.callToActionButtonText);
                    }

                    ActionButton.ClickFunctionName = null;
                    ActionButton.ResetOnClick((sym) =>
                        {
                            // Actions are built from the config objects at click time, so each
                            // click runs a freshly created set.
                            var actions = actionTos.ConvertAll(to => BaseAction.CreateAndPopulate(Config.Shared, to));
                            Session.Instance.Actions.Run(actions);
                        }
                    );
                }

                ActionButton.gameObject.SetActive(hasCtaActions);
            }
        }
    }

    public void OnActionClick()
    {
    }
}
