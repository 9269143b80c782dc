/*
 * Chat messages come from two sources: PopulateFromTo fills them from a server CHAT notification,
 * and CreateLocal builds client-made ones. AddToAllianceChat and CreateUserChat both go through
 * CreateLocal. When the notification list adds a message, OnAdded files it into a channel from
 * Session.Instance.Chat and creates that channel if needed. A whisper goes to the channel keyed by
 * the other player's clide. Historic messages and the player's own count as seen. Live messages
 * from others also queue a toast when the device setting allows it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

/// <summary>
/// A chat message: one the server sent (a CHAT notification), the local copy of one the player
/// sent, or a line the client itself writes into the alliance chat (member joined, war started
/// ...). It files itself into the channel of its scope.
/// </summary>
public class ChatNotification : NotificationBase, IChatItem
{
    /// <summary>
    /// This static counter is shared by every local message, so each one gets a distinct id for the
    /// run and ChatChannel.Add's same-id check never drops it.
    /// </summary>
    private static int localCount;

    public ChatTO.Scope Scope { get; private set; }
    public string SenderName { get; private set; }
    public string SenderClide { get; private set; }
    public string TargetClide { get; private set; }
    public PersonalFlagTO SenderFlag { get; private set; }
    public string Message { get; private set; }
    public List<BaseAction> Actions;

    /// <summary>
    /// Made by the client (not sent by the server).
    /// </summary>
    public bool IsLocal { get; private set; }

    public ChatNotification()
    {
    }

    public override void PopulateFromTo(NotificationTO notificationTo)
    {
        base.PopulateFromTo(notificationTo);
        ChatTO chat = notificationTo.chat;
        if (chat != null)
        {
            Scope = chat.scope;
            SenderName = chat.senderName;
            SenderClide = chat.senderClide;
            TargetClide = chat.targetClide;
            SenderFlag = chat.flag;
            Message = chat.message;
            // A timestamp of zero or less keeps whatever timestamp the base population left.
            if (chat.timestamp > 0)
            {
                SetTimestamp(chat.timestamp);
            }
            // With no actions, Actions stays null, which HasActions reads as having none.
            if (chat.actions.Count > 0)
            {
                Actions = chat.actions.ConvertAll(a => BaseAction.CreateAndPopulate(Config.Shared, a));
            }
        }
    }

    public override void OnAdded(NotificationPeriod period)
    {
        base.OnAdded(period);
        // Without a profile, no message counts as the player's own.
        bool own = Profile != null && SenderClide == Profile.Clide;
        // A whisper goes to the channel with the other player of the two.
        ChatChannel channel = Scope == ChatTO.Scope.Whisper ? Session.Instance.Chat.FindWhisperChannel(own ? TargetClide : SenderClide)
            : Session.Instance.Chat.FindScopeChannel(Scope, true);
        // Passing seen keeps historic messages and the player's own out of UnreadCount.
        channel.Add(this, period == NotificationPeriod.Historic || own);
    }

    protected override void OnAddedLive()
    {
        base.OnAddedLive();
        // The player's own live messages never raise a toast.
        if (DeviceSettings.ChatNotificationBubble && (Profile == null || SenderClide != Profile.Clide))
        {
            EnqueueToast();
        }
    }

    protected override void SetupToast(Toast toast)
    {
        if (toast.Labels)
        {
            toast.Labels.SetText(SenderName ?? string.Empty, 0);
            toast.Labels.SetText2(Message ?? string.Empty);
        }
    }

    /// <summary>
    /// Writes a line of the client's own into the alliance chat.
    /// </summary>
    public static void AddToAllianceChat(string text, DateTime timestamp, bool historic, string senderName = "")
    {
        if (!Session.Exists || string.IsNullOrEmpty(text))
        {
            return;
        }

        // This line skips OnAdded and goes straight into the alliance channel. Its historic flag
        // doubles as seen, so a live line counts as unread.
        ChatNotification line = CreateLocal(ChatTO.Scope.Alliance, text);
        line.SenderName = senderName;
        line.SetTimestamp(timestamp);
        line.Period = historic ? NotificationPeriod.Historic : NotificationPeriod.Live;
        Session.Instance.Chat.FindScopeChannel(ChatTO.Scope.Alliance, true).Add(line, historic);
    }

    /// <summary>
    /// The local copy of a message the player sends on the channel.
    /// </summary>
    public static ChatNotification CreateUserChat(PlayerProfile profile, string message, ChatChannel channel)
    {
        ChatNotification chat = CreateLocal(channel.Scope, message);
        chat.Profile = profile as UserProfile;
        chat.SenderName = profile.Name;
        chat.SenderClide = profile.Clide;
        chat.SenderFlag = profile.Info.Flag;
        // Server time, not device time, so ChatChannel.Add sorts this copy among the server's
        // messages.
        chat.SetTimestamp(ServerTime.Instance.GetCurrentTime());
        chat.Period = NotificationPeriod.Live;
        return chat;
    }

    private static ChatNotification CreateLocal(ChatTO.Scope scope, string message)
    {
        ChatNotification chat = new ChatNotification();
        // The pre-increment makes the first local id "local-1".
        chat.Id = "local-" + (++localCount);
        chat.Type = NotificationType.Chat;
        chat.IsLocal = true;
        chat.Scope = scope;
        chat.Message = message;
        return chat;
    }

    public bool HasActions()
    {
        return Actions != null && Actions.Count > 0;
    }

    public bool CanUseBbCode()
    {
        // The check compares the scope's enum name, such as "Alliance", against the configured
        // channel list.
        return Config.Globals.chatBBCodeChannels.Contains(Scope.ToString());
    }

    public string GetBasicText()
    {
        // Gives "Sender: text", or just the text when there is no sender name, as in client lines.
        return string.IsNullOrEmpty(SenderName) ? Message : SenderName + ": " + Message;
    }

    public GameObject PopulateChatUi(SAPooledUITable table, int cellIndex)
    {
        GameObject prefab = ResourceLoader.Instance.Load(Config.UIConfig.chatMessageUI) as GameObject;
        if (prefab == null)
        {
            // A blank cell still gives the pooled table a GameObject for this index.
            return table.GetBlankCell();
        }

        ChatMessageItem item = table.GetPooledInstance<ChatMessageItem>(prefab, 0);
        if (item == null)
        {
            return table.GetBlankCell();
        }
        item.Populate(this);
        return item.gameObject;
    }
}
