/*
 * Chat list entry for a chat message: Populate fills the sender, time, message text, emblem and a
 * call-to-action button from a chat notification. Tapping the row opens a context overlay for a
 * sender other than the local player, and the call-to-action button runs the notification's
 * actions through the session. Start wires both click paths once.
 */
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class ChatMessageItem : MonoBehaviour
{
    [SerializeField]
    private EmblemSymbol emblem;
    [SerializeField]
    private UILabel senderLbl;
    [SerializeField]
    public UILabel timeLbl;
    [SerializeField]
    public UILabel messageLbl; 
    [SerializeField]
    public UIWidget hitColliderStretch;
    [SerializeField]
    private ButtonSymbol ctaButton;
    [SerializeField]
    private ChatMessageContextOverlay contextOverlayPrefab;

    private ChatNotification chatNotification;

    void Start()
    {
        if (hitColliderStretch)
        {
            GameObject go = hitColliderStretch.gameObject;
            // The stretched widget gets a click component so taps on the row body reach OnClicked.
            ButtonSymbolMessage bsm = go.AddComponent<ButtonSymbolMessage>();
            bsm.OnClickAction = OnClicked;
        }

        if (ctaButton)
        {
            ctaButton.OnClick += HandleCtaOnClick;
        }
    }

    public void Populate(ChatNotification chatNotification)
    {
        this.chatNotification = chatNotification;

        if (senderLbl)
        {
            senderLbl.text = chatNotification.SenderName;
        }
        chatNotification.PopulateTimeAgo(timeLbl);
        if (messageLbl) 
        {
            // Encoding in the label is enabled only when the notification permits BBCode.
            messageLbl.supportEncoding = chatNotification.CanUseBbCode();
            messageLbl.text = chatNotification.Message;
            // Messages shorter than two lines at the font size get a trailing newline, keeping
            // each row at least two lines tall.
            if (messageLbl.height < messageLbl.fontSize * 2f)
            {
                messageLbl.text += "\n";
            }
            messageLbl.ProcessText();
        }
        if (emblem)
        {
            // The sender's own flag comes first; without one, alliance channel messages show the
            // local player's alliance flag when the player is in an alliance, and otherwise the
            // emblem is hidden.
            if (chatNotification.SenderFlag != null)
            {
                emblem.Setup(chatNotification.SenderFlag,chatNotification.SenderClide);
                emblem.gameObject.SetActive(true);
            }
            else if (Session.Instance.Chat.ActiveChannel != null && Session.Instance.Chat.ActiveChannel.Scope == ChatTO.Scope.Alliance && UserProfile.Current.InAlliance)
            {
                emblem.Setup(UserProfile.Current.Alliance.Info.Flag);
                emblem.gameObject.SetActive(true);
            }
            else
            {
                emblem.gameObject.SetActive(false);
            }
        }

        if (ctaButton)
        {
            if (chatNotification.HasActions())
            {
                string buttonText;
                // The label depends only on the first action: a replay action reads Show Replay
                // and anything else reads Show.
                if (chatNotification.Actions[0] is ShowReplayAction)
                {
                    buttonText = Lang.Tran("chat-showreplay", "Show Replay");
                }
                else
                {
                    buttonText = Lang.Tran("chat-show", "Show");
                }
                ctaButton.SetText(buttonText);
                ctaButton.Enable();
            }
            else
            {
                ctaButton.SetText(string.Empty);
                ctaButton.Disable();
            }
        }

        if (hitColliderStretch)
        {
            // Refreshing the hit widget and anchors after the text changes keeps the click area
            // sized to the message.
            hitColliderStretch.Update();
            UIUtils.UpdateAllAnchors(this.gameObject);
            UIUtils.UpdateAllAnchors(this.gameObject);
        }
    }

    void OnClicked()
    {
        // No overlay opens for messages without a sender id or for messages sent by the local
        // player.
        if (chatNotification != null && !string.IsNullOrEmpty(chatNotification.SenderClide) &&
            chatNotification.SenderClide != UserProfile.Current.Clide )
        {
            if (contextOverlayPrefab)
            {
                ChatMessageContextOverlay ccmo = RootUI.AddPrefab<ChatMessageContextOverlay>(contextOverlayPrefab.gameObject);
                ccmo.Set(hitColliderStretch ? hitColliderStretch.transform : transform, chatNotification.SenderClide, chatNotification.SrcNotificationTo);
            }
        }        
    }

    private void HandleCtaOnClick(ButtonSymbol obj)
    {
        Debug.Log("CTA");
        if (chatNotification != null && chatNotification.Actions != null)
        {
            Debug.Log("Actions " + chatNotification.Actions.Count);
            // The whole action list is handed to the session's action runner.
            Session.Instance.Actions.Run(chatNotification.Actions);
        }
    }

}
