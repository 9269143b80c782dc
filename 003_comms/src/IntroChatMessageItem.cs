/*
 * Shows a chat channel's name in a label, or an empty string when no channel is given.
 */
using UnityEngine;

public class IntroChatMessageItem : MonoBehaviour
{
    [SerializeField]
    private UILabel channelLbl;

    public void Populate(ChatChannel channel)
    {
        PopulateUtil.Populate(channelLbl, channel != null ? channel.GetChannelName() : string.Empty);
    }
}
