using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

/// <summary>
/// The session's chat channels, one per scope, and the one the chat shows.
/// </summary>
public class ChatsManager
{
    private readonly List<ChatChannel> channels = new List<ChatChannel>();

    public ChatChannel ActiveChannel { get; set; }

    public List<ChatChannel> Channels
    {
        get { return channels; }
    }

    /// <summary>
    /// Factions with a global chat of their own (a scope named like the faction) chat there; all
    /// others in the one global chat.
    /// </summary>
    public static ChatTO.Scope GetMyGlobalScope()
    {
        if (Session.HasProfile)
        {
            FactionConfig faction = Session.Instance.Profile.GetFactionConfig();
            ChatTO.Scope scope;
            if (faction != null && !string.IsNullOrEmpty(faction.id) && Enum.TryParse(faction.id, true, out scope)
                && (scope == ChatTO.Scope.Autobot || scope == ChatTO.Scope.Decepticon))
            {
                return scope;
            }
        }
        return ChatTO.Scope.Global;
    }

    public ChatChannel FindScopeChannel(ChatTO.Scope scope, bool create = true)
    {
        ChatChannel channel = channels.Find(c => c.Scope == scope);
        if (channel == null && create)
        {
            channel = new ChatChannel(scope);
            channels.Add(channel);
        }
        return channel;
    }

    /// <summary>
    /// The whisper channel with the other player, made with its first message.
    /// </summary>
    public ChatChannel FindWhisperChannel(string clide)
    {
        ChatChannel channel = channels.Find(c => c.Scope == ChatTO.Scope.Whisper && c.TargetClide == clide);
        if (channel == null)
        {
            channel = new ChatChannel(ChatTO.Scope.Whisper, null, clide);
            channels.Add(channel);
        }
        return channel;
    }

    /// <summary>
    /// On leaving or changing alliance the old alliance's chat goes.
    /// </summary>
    public void ClearAllianceChats()
    {
        ChatChannel alliance = FindScopeChannel(ChatTO.Scope.Alliance, false);
        if (alliance != null)
        {
            alliance.Clear();
            channels.Remove(alliance);
            if (ActiveChannel == alliance)
            {
                ActiveChannel = null;
            }
        }
    }
}
