/*
 * Shows one of two objects to match the chat-notification-bubble device setting, and flips that
 * setting when a sibling button is clicked, followed by a toast naming the new state.
 */
using UnityEngine;

public class ChatNotifiToggleSymbol : MonoBehaviour, Symbolic
{
    [SymbolInternal] public GameObject on;

    [SymbolInternal] public GameObject off;

    void Start()
    {
        var button = GetComponent<ButtonSymbol>();
        if(button)
        {
            button.OnClick += HandleOnClick;
        }
        DeviceSettings.ChatNotificationBubbleChanged += HandleChatNotificationBubbleChanged;
        // Applies the current value once, since the event only reports later changes.
        HandleChatNotificationBubbleChanged(DeviceSettings.ChatNotificationBubble);
    }

    void OnDestroy()
    {
        // Unsubscribes from the static event so it stops calling into this destroyed object.
        DeviceSettings.ChatNotificationBubbleChanged -= HandleChatNotificationBubbleChanged;
    }

    void HandleChatNotificationBubbleChanged(bool isOn)
    {
        GameObjectUtils.SetActiveIfExists(on, isOn);
        GameObjectUtils.SetActiveIfExists(off, !isOn);
    }

    void HandleOnClick(ButtonSymbol obj)
    {
        DeviceSettings.ChatNotificationBubble = !DeviceSettings.ChatNotificationBubble;
        var stringId = DeviceSettings.ChatNotificationBubble ? "chat-bubble-on" : "chat-bubble-off";
        // The toast appears only when the string id has a non-empty translation.
        if (Lang.HasTran(stringId) && !string.IsNullOrEmpty(Lang.TranWithoutDebug(stringId)))
        {
            AlertToast.AddToRootUI(Lang.Tran(stringId), 3.0f);
        }
    }

}
