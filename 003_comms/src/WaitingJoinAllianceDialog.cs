/*
 * Shows that a request to join an alliance is awaiting approval, and falls back to the join dialog
 * when there is no pending request or when the user cancels.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.model;
using UnityEngine;

public class WaitingJoinAllianceDialog : BaseDialog
{

    public UILabel descr;

    public void CancelWaitingClicked()
    {
        Close();
        // With the request cleared, a later WaitingJoinAllianceDialog would close itself in Start
        // and show the join dialog instead.
        Session.Instance.Profile.MembershipRequest = null;
        JoinAllianceDialog.Show();
    }

    public static WaitingJoinAllianceDialog Show()
    {
        WaitingJoinAllianceDialog dialog = RootUI.AddDialogPrefab<WaitingJoinAllianceDialog>(
            ResourceLoader.Instance.Load("UI/dialogs/WaitingJoinAllianceDialog")
        );

        return dialog;
    }

    protected override void Start()
    {
        AllianceMembershipRequestTO request = Session.Instance.Profile.MembershipRequest;
        // Anything but a request in Requested status closes the dialog before base.Start runs and
        // opens the join dialog.
        if (request == null ||
            request.status != AllianceMembershipRequestTO.AllianceMembershipStatus.Requested)
        {
            Close();
            JoinAllianceDialog.Show();
            return;
        }

        Dialog.Title = Lang.Tran( "waiting-for-approval-title", "Joining Kingdom" );
        Dialog.Desc = String.Empty;

        if (descr != null)
        {
            descr.text = Lang.Tran( "waiting-for-approval", 
                new Dictionary<string, string>() { { "ALLIANCENAME", request.allianceName } },
                "Waiting For [ALLIANCENAME] To Approve Request" );
        }

        base.Start();
    }

}
