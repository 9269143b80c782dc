/*
 * Opens the alliance hub menu and sends each of its buttons to the matching tab of the alliance
 * info dialog, or to a contest screen. Show loads the menu prefab and calls SetUp, which keeps the
 * alliance for the button handlers. SetUp shows the settings button only when the player's role
 * allows settings changes.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class AllianceHubDialog : BaseDialog
{
    [SerializeField]
    private GameObject SettingsButton;

    private Alliance alliance;

    public static AllianceHubDialog Show(Alliance alliance, AllianceMapUI mapUi)
    {
        // The shared UI config is used first, and the baked config is used when the shared entry
        // is null.
        var uiAsset = Config.Shared.uiConfig.allianceHubMenu ?? Config.SharedBaked.uiConfig.allianceHubMenu;
        AllianceHubDialog dlg = RootUI.AddDialogPrefab<AllianceHubDialog>(ResourceLoader.Instance.Load(uiAsset));
        if (dlg != null)
        {
            dlg.SetUp(alliance, mapUi);
        }

        return dlg;
    }

    void SetUp(Alliance alliance, AllianceMapUI ui)
    {
        this.alliance = alliance;

        if (SettingsButton != null)
        {
            AllianceRole role = Session.Instance.Profile.AllianceMembership.Role;
            var canChangeSettings = role != null && role.canChangeSettings;
            SettingsButton.SetActive(canChangeSettings);
        }
    }

    public void OpenSettings()
    {
        AllianceInfoDialog.Show(alliance, AllianceInfoDialog.AllianceInfoTab.Settings);
    }

    public void OpenProfile()
    {
        AllianceInfoDialog.Show(alliance, AllianceInfoDialog.AllianceInfoTab.Info);
    }

    public void OpenLeaderboards()
    {
        AllianceInfoDialog.Show(alliance, AllianceInfoDialog.AllianceInfoTab.Members);
    }

    public void OpenWar()
    {
        // An available kingdom league contest takes priority, and the war screen opens only when
        // no league contest is found.
        var availableKingdomLeague = Session.Instance.Contests.KingdomLeague.FindAvailableContest();
        if (availableKingdomLeague != null)
        {
            Session.Instance.Contests.KingdomLeague.ShowMainDialog();
        }
        else
        {
            Session.Instance.Contests.War.ShowMainDialog();
        }
    }


    public override bool IsBlocking
    {
        get { return false; }
    }
}
