using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;

/// <summary>
/// One chat channel (global, alliance, a contest's chat, a whisper): its entries in time order and
/// how many of them the player has not seen.
/// </summary>
public class ChatChannel
{
    public readonly List<IChatItem> Items = new List<IChatItem>();

    public event Action<IChatItem> ItemAdded;

    public ChatTO.Scope Scope { get; private set; }
    public string ContestId { get; private set; }
    public string TargetClide { get; private set; }

    public int UnreadCount { get; private set; }

    public ChatChannel(ChatTO.Scope scope, string contestId = null, string targetClide = null)
    {
        Scope = scope;
        ContestId = contestId;
        TargetClide = targetClide;
    }

    /// <summary>
    /// The id of the newest message the server sent on this channel; the client tells the server
    /// so it sends only newer ones.
    /// </summary>
    public string LastChatId
    {
        get
        {
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                ChatNotification chat = Items[i] as ChatNotification;
                if (chat != null && !chat.IsLocal)
                {
                    return chat.Id;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Adds an entry in time order; an entry already in the channel (same id) is not added again.
    /// A seen entry (history, or the player's own) does not count as unread.
    /// </summary>
    public void Add(IChatItem item, bool seen)
    {
        if (item == null || (!string.IsNullOrEmpty(item.Id) && Items.Exists(i => i.Id == item.Id)))
        {
            return;
        }

        int index = Items.Count;
        while (index > 0 && Items[index - 1].Timestamp > item.Timestamp)
        {
            index--;
        }
        Items.Insert(index, item);

        if (!seen)
        {
            UnreadCount++;
        }

        if (ItemAdded != null)
        {
            ItemAdded(item);
        }
    }

    public void MarkAllRead()
    {
        UnreadCount = 0;
    }

    public void Clear()
    {
        Items.Clear();
        UnreadCount = 0;
    }

    public string GetChannelName()
    {
        return Lang.Tran("chat-channel-" + Scope.ToString().ToLower(), Scope.ToString());
    }

    /// <summary>
    /// Seconds since the newest entry; a channel with no entries has been quiet forever.
    /// </summary>
    public float SecondsSinceActivity()
    {
        if (Items.Count == 0)
        {
            return float.MaxValue;
        }
        return (float)(ServerTime.Instance.GetCurrentTime() - Items[Items.Count - 1].Timestamp).TotalSeconds;
    }

    public void PopulateSendReqScope(ReqSendChat req)
    {
        req.scope = Scope;
        if (!string.IsNullOrEmpty(ContestId))
        {
            req.contestId = ContestId;
        }
        if (!string.IsNullOrEmpty(TargetClide))
        {
            req.targetClide = TargetClide;
        }
    }
}
