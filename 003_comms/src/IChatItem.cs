using System;
using UnityEngine;

/// <summary>
/// An entry of a chat channel: a chat message or a notification shown among the messages.
/// </summary>
public interface IChatItem
{
    string Id { get; }
    DateTime Timestamp { get; }
    string GetBasicText();
    bool CanUseBbCode();
    GameObject PopulateChatUi(SAPooledUITable table, int cellIndex);
}
