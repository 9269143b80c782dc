/*
 * Chat list entry for an alliance membership request notification, showing its text, the
 * requester's emblem, the time since it arrived, and approve and decline buttons. Set stores the
 * notification and fills the view. The button handlers check that the local player's alliance role
 * may approve joiners, confirm through a dialog, mark the notification as answered, refresh the
 * buttons and send the approval or decline command. Clicking the row body opens a context overlay
 * for the requester unless that is the local player.
 */
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

public class ChatAllianceRequestItem : MonoBehaviour
{
    #region Inspector
    [SerializeField]
    private UILabel label;
    [SerializeField]
    private ButtonSymbol visitButton;
    [SerializeField]
    private UIWidget hitColliderStretch;
    [SerializeField]
    private ButtonSymbol approveButton;
    [SerializeField]
    private ButtonSymbol declineButton;
    [SerializeField]
    private GameObject buttonsHolder;
    [SerializeField]
    private EmblemSymbol portrait;
    [SerializeField]
    private ChatMessageContextOverlay contextOverlayPrefab;
    [SerializeField]
    private UILabel timeLbl;
    #endregion
    private AllianceMembershipNotification notification;

    void Start()
    {
        if (hitColliderStretch)
        {
            GameObject go = hitColliderStretch.gameObject;
            // The stretched widget gets a click receiver so taps on the row body reach OnClicked;
            // AddMissingComponent reuses a receiver that is already present.
            ButtonSymbolMessage bsm = NGUITools.AddMissingComponent<ButtonSymbolMessage>(go);
            bsm.OnClickAction = OnClicked;
        }

        if (approveButton && approveButton.InternalCollider)
        {
            // Drag scroll components let drags that begin on the approve and decline buttons still
            // scroll the containing list.
            NGUITools.AddMissingComponent<UIDragScrollView>(approveButton.InternalCollider.gameObject);
        }
            
        if (declineButton && declineButton.InternalCollider)
        {
            NGUITools.AddMissingComponent<UIDragScrollView>(declineButton.InternalCollider.gameObject);
        }

    }

    public void Set(AllianceMembershipNotification notification)
    {
        this.notification = notification;
        
        string msg = notification.GetDisplayString();
        if (label)
        {
            label.text = msg;
            // Short messages get a trailing newline so the label spans at least two lines; for
            // example, with font size 20 a label of height 30 is below 40 and is padded.
            if (label.height < label.fontSize * 2f)
            {
                label.text += "\n";
            }
            label.ProcessText();
        }
        
        if (portrait && notification.membership != null)
        {
            portrait.Setup(notification.membership.playerFlag, notification.membership.clide);
        }


        notification.PopulateTimeAgo(timeLbl);

        UpdateButtons();

        if (hitColliderStretch)
        {
            // The stretched hit area and all anchors are refreshed so the click area matches the
            // new text size.
            hitColliderStretch.Update();
            UIUtils.UpdateAllAnchors(this.gameObject);
        }
    }

    public void ApproveClicked()
    {
        if (HasPermission())
        {
            BasicDialog.DialogData dd = new BasicDialog.DialogData("title-headline-1");
            dd.Title = Lang.Tran("alliance-approve-confirm-title", "Confirm Approval");
            dd.Headline = Lang.Tran("alliance-approve-confirm-headline", "Confirm Kingdom member approval");
            dd.Body = Lang.Tran("alliance-approve-confirm");
        
            var dialog = BasicDialog.Show(dd);
            dialog.AddButton(Lang.Tran("cancel"), null);
            dialog.AddButton(Lang.Tran("alliance-approve", "Approve"), () =>
                                     {
                // Confirming marks the notification answered and disables the buttons before the
                // approval command is sent, so they cannot be pressed again.
                notification.UserResponded = true;
                UpdateButtons();
                comms.ApproveMembershipCommand.Approve(notification.membership.clide);
            });
        }
        else
        {
            ShowNotAllowed();
        }

    }

    public void DeclineClicked()
    {
        if (HasPermission())
        {
            MessageEntryDialog dialog = MessageEntryDialog.Show(Lang.Tran("alliance-decline-msg", "Decline join request"), Lang.Tran("alliance-decline-msg-desc", string.Empty), Lang.Tran("alliance-decline", "Decline"), (MessageEntryDialog dialog2) =>
                                                          {
                
                // Only a submitted dialog declines, and the entered text is sent with the decline
                // command as the comment.
                if (dialog2.Submitted)
                {
                    notification.UserResponded = true;
                    UpdateButtons();
                    comms.ApproveMembershipCommand.Decline(notification.membership.clide, dialog2.InputValue);
                }
            });

            if (dialog)
            {
                // A minimum length of 0 allows declining without a comment, and the maximum comes
                // from the global config value.
                dialog.MinLength = 0;
                dialog.MaxLength = (int)Config.Globals.maxApproveMembershipCommentLength;
            }
        }
        else
        {
            ShowNotAllowed();
        }
    }

    private void ShowNotAllowed()
    {
        var m = Session.Instance.Profile.AllianceMembership;
        // Players without an alliance membership get no dialog at all.
        if (m != null)
        {
            string localisedRole = AllianceUtils.GetLocalisedRolePlural(m.Role);
            var nd = new BasicDialog.DialogData("title-headline-2");
            nd.Title = Lang.Tran("alliance-approve-nopermission-title", "Kingdom Approval");
            nd.Headline = Lang.Tran("alliance-approve-nopermission-headline", "Sorry!");
            nd.Body = Lang.Tran("alliance-approve-nopermission", "role", localisedRole, "[role] can not respond to join requests.");
            BasicDialog.Show(nd);
        }

    }

    public void VisitClicked()
    {
        // Starts a visit to the requester's base using their id.
        comms.GetPlayerCommand.StartVisitCoroutine(notification.membership.clide);
    }

    void OnClicked()
    {
        // The overlay opens only for a notification whose requester id is set and differs from the
        // local player's, and only when a prefab is assigned.
        if (notification != null && notification.membership != null && 
            !string.IsNullOrEmpty(notification.membership.clide) &&
            notification.membership.clide != UserProfile.Current.Clide )
        {
            if (contextOverlayPrefab)
            {
                ChatMessageContextOverlay ccmo = RootUI.AddPrefab<ChatMessageContextOverlay>(contextOverlayPrefab.gameObject);
                ccmo.Set(hitColliderStretch ? hitColliderStretch.transform : transform, notification.membership.clide, notification.SrcNotificationTo);
            }
        }
    }

    void UpdateButtons()
    {
        // Buttons appear only for requests still in the Requested state: answered ones show
        // disabled buttons, unanswered ones are enabled but drawn disabled when the player lacks
        // permission, and every other state hides both.
        if (notification.membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Requested)
        {
            if (notification.UserResponded)
            {
                if (approveButton)
                {
                    approveButton.Disable();
                }
                
                if (declineButton)
                {
                    declineButton.Disable();
                }
            }
            else
            {
                bool hasPermission = HasPermission();
                if (approveButton)
                {
                    approveButton.gameObject.SetActive(true);
                    approveButton.Enable();
                    approveButton.SetState(hasPermission ? ButtonSymbol.ButtonState.Normal : ButtonSymbol.ButtonState.Disabled);
                }
                
                if (declineButton)
                {
                    declineButton.gameObject.SetActive(true);
                    declineButton.Enable();
                    declineButton.SetState(hasPermission ? ButtonSymbol.ButtonState.Normal : ButtonSymbol.ButtonState.Disabled);
                }
            }
        }
        else
        {
            if (approveButton)
            {
                approveButton.gameObject.SetActive(false);
            }
            
            if (declineButton)
            {
                declineButton.gameObject.SetActive(false);
            }
        }

    }

    private bool HasPermission()
    {
        AllianceMember member = Session.Instance.Profile.AllianceMembership;
        // Permission needs a membership, a role and that role's approveJoiner flag; any missing
        // piece counts as no permission.
        return member != null && member.Role != null && member.Role.approveJoiner;
    }

}
