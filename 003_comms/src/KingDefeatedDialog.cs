/*
 * Builds a dialog that names another player with their alliance, and with their alliance role when
 * their profile is available. It also posts a king-defeated notice with the current player's name
 * and that player's text to alliance chat.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class KingDefeatedDialog : BaseDialog
{
    [SerializeField]
    private UILabel otherPlayerLabel;

    public Action Ended;

    public static KingDefeatedDialog CreateDialog(WorldPlayerInfo playerInfo)
    {
        UnityEngine.Object prefab = Resources.Load("UI/dialogs/KingDefeatedDialog");
        KingDefeatedDialog dialog = RootUI.AddDialogPrefab<KingDefeatedDialog>(prefab);

        Dictionary<string, string> translationVars = new Dictionary<string, string>
        {
            { "name", playerInfo.Name },
            { "alliance", playerInfo.Alliance.Name }
        };

        string playerText;
        // With a profile, the role is translated and the role-name-alliance template is used;
        // otherwise only the name and alliance are shown.
        if (playerInfo.Profile != null)
        {
            AllianceMember member = playerInfo.Profile.AllianceMembership;
            translationVars["role"] = Lang.Tran(AllianceUtils.GetNameIdSingular(member.Role, member.IsFemale));
            playerText = Lang.Tran("role-name-alliance", translationVars);
        }
        else
        {
            playerText = Lang.Tran("name-alliance", translationVars);
        }

        dialog.otherPlayerLabel.text = playerText;

        string notificationText = Lang.Tran("king-defeated-chat-notification",
            new Dictionary<string, string>()
            {
                {"player", Session.Instance.Profile.Name},
                {"opponent", playerText}
            });

        ChatNotification.AddToAllianceChat(notificationText, ServerTime.Instance.GetCurrentTime(), false);

        return dialog;
    }

    /// <summary>
    /// When Ended is set, the dialog does not close itself; the handler decides what happens next.
    /// </summary>
    public void ContinueClicked()
    {
        if (Ended != null)
        {
            Ended();
        }
        else
        {
            Close();
        }
    }
}
