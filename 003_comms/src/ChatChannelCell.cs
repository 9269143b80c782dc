/*
 * Renders one chat channel row. The label shows the channel name, the selected and unselected
 * sprites mark whether the row is the session's active channel, and the activity sprite is tinted
 * by how recently the channel had activity. Clicks are forwarded to the Clicked action set by the
 * owner.
 */
using System;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class ChatChannelCell : MonoBehaviour
{
    [SerializeField]
    private UILabel label;
    [SerializeField]
    private UISprite selectedSprite;
    [SerializeField]
    private UISprite unselectedSprite;
    [SerializeField]
    private UISprite activitySprite;
    [SerializeField]
    private Color activeColor;
    [SerializeField]
    private Color awayColor;
    [SerializeField]
    private Color inactiveColor;

    public Action Clicked;
    private ButtonSymbol btn;

    private void Awake()
    {
        btn = GetComponent<ButtonSymbol>();
    }

    public void Populate(ChatChannel channel)
    {
        PopulateUtil.Populate(label, channel.GetChannelName());

        // The sprite states are updated only when a ButtonSymbol sits on the same object.
        if (btn)
        {
            var isActive = Session.Instance.Chat.ActiveChannel == channel;
            GameObjectUtils.SetActiveIfExists(selectedSprite, isActive);
            GameObjectUtils.SetActiveIfExists(unselectedSprite, !isActive);

            if (activitySprite)
            {
                var secondsSinceActivity = channel.SecondsSinceActivity();
                // The thresholds are under 180 s for active and under 3600 s for away; anything
                // else is inactive. For example, 600 s gives awayColor.
                if (secondsSinceActivity < 180)
                {
                    activitySprite.color = activeColor;
                }
                else if (secondsSinceActivity < 3600)
                {
                    activitySprite.color = awayColor;
                }
                else
                {
                    activitySprite.color = inactiveColor;
                }
            }
        }
    }

    public void OnClicked()
    {
        if (Clicked != null)
        {
            Clicked();
        }
    }

}
