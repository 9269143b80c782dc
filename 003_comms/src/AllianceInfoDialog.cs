/*
 * Shows one alliance's details in a three-tab dialog (info, members, settings) and handles the
 * join, leave and report actions. Show loads the prefab and sets the alliance and the starting tab
 * before Unity runs Start. Start falls back to the player's own alliance, closes the dialog if
 * there is none, attaches the tab handler and selects the starting tab. Selecting tab 0 fills the
 * info labels. Selecting tab 1 starts an asynchronous member load, whose callbacks either fill the
 * sorted, pooled table or show the offline panel. Join and leave each pass through a confirmation
 * dialog, then close every dialog and start the matching command.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using Holoville.HOTween;
using System;
using System.Collections.Generic;
using com.torvinex.wolf.model;
using UnityEngine;


public class AllianceInfoDialog : BaseDialog
{
    public enum AllianceInfoTab
    {
        Info,
        Members,
        Settings
    }

    /// <summary>
    /// The value is cast to int to select a tab, so the enum order has to match the tab order: Info
    /// 0, Members 1, Settings 2. HandleTabChanged and RefreshSettings depend on these indices.
    /// </summary>
    private AllianceInfoTab startingTab;


    [SerializeField] private SATabbedUI tabs;
    [SerializeField] private BooleanSwitcher ownAllianceSwitch; //used to switch off the join button/my alliance button and leave button
    public Alliance ShowingAlliance { get; private set; } //The alliance we are showing the details of

    [SerializeField]
    private UILabel nameLabel;

    [SerializeField]
    private InlineIconSymbol nameAndIcon;

    [SerializeField]
    private UILabel mottoLabel;

    [SerializeField]
    private UILabel allianceFameLabel;

    [SerializeField]
    private UILabel memberCountLabel;

    [SerializeField]
    private UILabel openCloseLabel;

    [SerializeField]
    private UILabel warsWonLabel;

    [SerializeField]
    private UILabel warStreakLabel;

    [SerializeField]
    private UILabel warBestStreakLabel;

    [SerializeField]
    private EmblemSymbol flag;

    [SerializeField]
    private SAPooledUITable table;

    [SerializeField]
    private LeaderboardItem memberItemPrefab;

    [SerializeField]
    private AllianceMemberContextOverlay memberOverlayPrefab;

    [SerializeField]
    private GameObject offlineMembersList;

    [SerializeField]
    private GameObject loadingMembersList;

    [SerializeField]
    private UISprite sortedScore;

    [SerializeField]
    private UISprite sortedLoyalty;

    [SerializeField]
    private ButtonSymbol joinButton;

    [SerializeField]
    private LabelSymbol reportButton;


    protected override void Start()
    {
        base.Start();

        // The alliance is still null when the dialog was not opened through Show, or when Show was
        // given null. In that case the player's own alliance is loaded and used.
        if (ShowingAlliance == null)
        {
            Session.Instance.InitUserProfile();
            ShowingAlliance = Session.Instance.MyAlliance;
        }

        // The player has no alliance either, so the dialog closes. Returning here keeps the tab
        // setup below from running against a null alliance.
        if (ShowingAlliance == null)
        {
            Close();
            return;
        }

        if (Dialog)
        {
            Dialog.Title = ShowingAlliance.Name;
        }

        // The handler is attached before the starting tab is selected. In the other order, a
        // TabChanged raised by that selection would be missed and the first tab would stay empty.
        tabs.TabChanged += HandleTabChanged;
        tabs.SetActiveTab((int) startingTab);
        RefreshSettings();

        if (joinButton != null)
        {
            joinButton.Enabled = AllianceUtils.AreAlliancesUnlocked();
        }
    }

    private void RefreshSettings()
    {
        // Settings are offered only when this dialog shows the player's own alliance (the same
        // object reference) and the player's role has canChangeSettings.
        bool canShowSettings = ShowingAlliance == Session.Instance.MyAlliance;
        if (canShowSettings)
        {
            AllianceRole role = Session.Instance.Profile.AllianceMembership.Role;
            canShowSettings = role != null && role.canChangeSettings;
        }

        if (!canShowSettings)
        {
            //hide settings
            ButtonSymbol setting = tabs.GetTab(2);
            if (setting)
            {
                setting.Disable();
            }
        }
    }

    /// <summary>
    /// Index 2 (settings) fills nothing here. Every change still calls RefreshSettings again.
    /// </summary>
    private void HandleTabChanged(int index)
    {
        if (index == 0) //info tab
        {
            PopulateInfo();
        }
        else if (index == 1)
        {
            PopulateMembers();
        }

        RefreshSettings();
    }

    private void PopulateInfo()
    {
        Alliance clientAlliance = Session.Instance.MyAlliance;
        // Here the alliances are matched by Id. The result chooses between the join controls and
        // the own-alliance controls at the end of this method.
        bool isClientAlliance = clientAlliance != null && ShowingAlliance.Id == clientAlliance.Id;

        AllianceInfo info = ShowingAlliance.Info;

        //populate basic fields
        PopulateUtil.Populate(nameLabel, ShowingAlliance.Name);
        ShowingAlliance.Info.PopulateIconName(nameAndIcon);
        if (mottoLabel)
        {
            // The label is marked localisation-exempt before the text is assigned, so the motto is
            // shown as stored.
            mottoLabel.localisationExempt = true;
            mottoLabel.text = info.Motto;
        }

        PopulateUtil.Populate(openCloseLabel, info.GetOpenCloseString());
        PopulateUtil.Populate(reportButton.GetLabel(1),
            ShowingAlliance.Name);

        //Wins, Losses, Streak
        PopulateUtil.Populate(allianceFameLabel,
            Lang.Tran(
                "alliance-level",
                new Dictionary<string, string>
                {
                    {
                        "AllianceLevel",
                        ShowingAlliance.Info.Level.ToString()
                    }
                }));

        UpdateMemberCount();
        PopulateUtil.Populate(warsWonLabel, info.WarsWon);
        PopulateUtil.Populate(warStreakLabel, info.WarStreak);
        PopulateUtil.Populate(warBestStreakLabel, info.WarBestStreak);

        if (flag)
        {
            flag.Setup(ShowingAlliance);
        }

        ownAllianceSwitch.SetSwitch(isClientAlliance);
    }

    private void PopulateMembers()
    {
        UpdateMemberCount();
        // The loading panel stays visible until one of the two load callbacks hides it.
        offlineMembersList.SetActiveIfExists(false);
        loadingMembersList.SetActiveIfExists(true);
        // The two callbacks run later, when the load finishes, and the dialog may be closed by
        // then.
        ShowingAlliance.Members.Load(
            onMembersLoaded,
            onMembersLoadOffline,
            ShowingAlliance == Session.Instance.MyAlliance ? -1 : //load all members when this is our alliance
            10); //load 10 members for other alliances
    }


    public void OpenFlagEditor()
    {
        FlagCreatorDialog.ShowAlliance();
    }

    private void onMembersLoaded()
    {
        // A destroyed Unity object compares equal to false. The load may finish after the dialog
        // has closed, so this check stops the work on a dead dialog.
        if (!this)
        {
            return;
        }

        loadingMembersList.SetActiveIfExists(false);

        SortMembersByScore();
        UpdateMemberCount();
    }

    private void UpdateMemberCount()
    {
        // Before the list loads, Members.Count is 0, so the summary count is used. For example,
        // with Info.MemberCount 12 and a maximum of 20, the label reads as 12/20 once translated.
        // If both counts are 0, the label is cleared.
        int memberCount = ShowingAlliance.Members.Count > 0
            ? ShowingAlliance.Members.Count
            : ShowingAlliance.Info.MemberCount;
        if (memberCount > 0)
        {
            PopulateUtil.Populate(memberCountLabel,
                Lang.Tran("alliance-members-count-total",
                    new Dictionary<string, string>()
                    {
                        {"count", memberCount.ToString()},
                        {
                            "total",
                            ShowingAlliance.Members.GetMaxMemberCount()
                                .ToString()
                        }
                    },
                    "Alliance Members: [count]/[total]"));
        }
        else
        {
            PopulateUtil.Populate(memberCountLabel, string.Empty);
        }
    }

    private GameObject PopulateTableCell(SAPooledUITable table, AllianceMember member, int cellIndex)
    {
        // Cells come from the table's pool, so an item may be a reused instance. Populate resets
        // it for this member and this index.
        var item = table.GetPooledInstance<LeaderboardItem>(memberItemPrefab);
        item.Populate(member, cellIndex);
        // A member the player may kick or re-role opens the member overlay instead of the visit.
        AllianceMember me = Session.Instance.Profile.AllianceMembership;
        // When the player's membership is missing, or the player may not act on this member, no
        // click callback is set here.
        if (memberOverlayPrefab && me != null && me.CanKickOrChangeRole(member))
        {
            item.SetOnClickCallback(() => RootUI.AddPrefab<AllianceMemberContextOverlay>(memberOverlayPrefab).Set(member, item.transform, Vector3.zero));
        }
        return item.gameObject;
    }

    private void onMembersLoadOffline()
    {
        if (!this)
        {
            return;
        }

        loadingMembersList.SetActiveIfExists(false);
        offlineMembersList.SetActiveIfExists(true);
    }

    public void JoinClicked()
    {
        // The faction check runs only when both faction configs are known. A mismatch shows a
        // message and stops before any join prompt appears.
        FactionConfig theirFactionCfg = ShowingAlliance.GetFactionConfig();
        if (theirFactionCfg != null)
        {
            FactionConfig myFactionCfg = Session.Instance.Profile.GetFactionConfig();
            if (myFactionCfg != null && myFactionCfg.id != theirFactionCfg.id)
            {
                string wrongFactionMessage;
                wrongFactionMessage = Lang.Tran("join-alliance-wrong-faction", new Dictionary<string, string>()
                {
                    {"myFaction", Lang.Tran(myFactionCfg.name)},
                    {"otherFaction", Lang.Tran(theirFactionCfg.name)}
                }, " You can not join a [otherFaction] alliance. You must join a [myFaction] alliance.");
                BasicDialog.Show(wrongFactionMessage);
                return;
            }
        }

        //are sure you want to join the new alliance? You will leave the old one.
        Dictionary<string, string> replaceDict = new Dictionary<string, string>
        {
            {"alliance", ShowingAlliance.Name}
        };

        BasicDialog.DialogData joinAllianceDialogData = new BasicDialog.DialogData("title-headline-1");
        // <Join Your New Kingdom>
        joinAllianceDialogData.Title = Lang.Tran("joinalliance-title", "New Kingdom!");
        // <are you sure>
        joinAllianceDialogData.Headline = Lang.Tran("joinalliance-title-headline",
            "Are you sure?");
        joinAllianceDialogData.Buttons = new Dictionary<string, Action>()
        {
            // <join>
            {Lang.Tran("joinalliance-confirm-yes", replaceDict, "Yes"), JoinConfirmed},
            {Lang.Tran("joinalliance-confirm-no", replaceDict, "No"), null}
        };

        //they are already in an alliance
        if (Session.Instance.MyAlliance != null)
        {
            // The button labels were already translated above, so this added key affects only the
            // body text.
            replaceDict["currentAlliance"] = Session.Instance.MyAlliance.Name;
            joinAllianceDialogData.Body = Lang.Tran("joinalliance-existing-confirm", replaceDict,
                "Do you really want to leave [currentAlliance] to join [alliance]?");
            BasicDialog.Show(joinAllianceDialogData);
        }
        else if (ShowingAlliance.Info.Type == AllianceTO.AllianceType.Open)
        {
            joinAllianceDialogData.Body = Lang.Tran("joinalliance-confirm", replaceDict,
                "Do you really want to join [alliance]?");
            BasicDialog.Show(joinAllianceDialogData);
        }
        else
        {
            // The player is in no alliance and this alliance is not Open, so the join request goes
            // out at once, with no confirmation dialog.
            JoinConfirmed();
        }
    }

    private void JoinConfirmed()
    {
        // Every dialog, this one included, is closed before the join command starts.
        RootUI.Instance.CloseAllDialogs();
        comms.RequestJoinAllianceCommand.StartCoroutine(ShowingAlliance);
    }


    public void SortMembersByScore()
    {
        List<AllianceMember> sortedMembers =
            new List<AllianceMember>(ShowingAlliance.Members.AllMembers);
        // Higher Honor comes first, and equal Honor is ordered by Clide, ignoring case. For
        // example, with Honor 50 for a and 80 for b, b - a = 30 is positive, so b is placed before
        // a.
        sortedMembers.Sort((a, b) =>
        {
            if (b.Honor != a.Honor)
            {
                return (int) (b.Honor - a.Honor);
            }
            return String.Compare(a.Clide, b.Clide, StringComparison.OrdinalIgnoreCase);
        });
        // The sort-indicator sprites are switched after the table is filled, to mark the active
        // sort.
        table.Populate(PopulateTableCell, sortedMembers);
        sortedScore.SetActiveIfExists(true);
        sortedLoyalty.SetActiveIfExists(false);
    }

    public void SortMembersByLoyalty()
    {
        List<AllianceMember> sortedMembers =
            new List<AllianceMember>(ShowingAlliance.Members.AllMembers);
        // The loyalty sort uses this week's loyalty-earned sum, highest first. Math.Sign turns any
        // long difference into -1, 0 or 1. For example, statA 300 and statB 900 give diff 600, so
        // the comparer returns 1 and b comes first.
        sortedMembers.Sort((a, b) =>
        {
            long statA = a.GetStatSum("loyalty-earned", SATimeWindow.CurrentWeek);
            long statB = b.GetStatSum("loyalty-earned", SATimeWindow.CurrentWeek);
            long diff = statB - statA;
            if (diff != 0)
            {
                return Math.Sign(diff);
            }

            return String.Compare(a.Clide, b.Clide, StringComparison.OrdinalIgnoreCase);
        });
        table.Populate(PopulateTableCell, sortedMembers);
        sortedScore.SetActiveIfExists(false);
        sortedLoyalty.SetActiveIfExists(true);
    }

    public void LeaveClicked()
    {
        // Leaving needs an alliance of the player's own, so without one the click does nothing.
        if (Session.Instance.MyAlliance == null)
        {
            return;
        }

        BasicDialog.DialogData leaveAllianceDialogData = new BasicDialog.DialogData("title-headline-1");
        // <Farewell>
        leaveAllianceDialogData.Title = Lang.Tran("leavealliance-confirm-title", "Leave Alliance");
        // <are you sure>
        leaveAllianceDialogData.Headline = Lang.Tran("leavealliance-confirm-headline",
            "Are you sure?");
        leaveAllianceDialogData.Buttons = new Dictionary<string, Action>()
        {
            // <leave>
            {Lang.Tran("leavealliance-confirm-yes", "Yes"), LeaveConfirmed},
            // <don't bother>
            {Lang.Tran("leavealliance-confirm-no", "No"), null}
        };

        leaveAllianceDialogData.Body = Lang.Tran("leavealliance-confirm", new Dictionary<string, string>()
        {
            {"alliance", ShowingAlliance.Name}
        }, "Do you really want to leave [alliance]?");
        BasicDialog.Show(leaveAllianceDialogData);
    }

    private void LeaveConfirmed()
    {
        // Every dialog is closed before the departure sequence of the leave command starts.
        RootUI.Instance.CloseAllDialogs();
        comms.LeaveAllianceCommand.StartDepartureSequence();
    }

    public void VisitClicked()
    {
    }

    public void ReportClicked()
    {
        // If reporting is not supported, the click does nothing.
        if (ReportDialog.Supported())
        {
            ReportDialog.Show(ReportDialog.ReportType.Alliance, ShowingAlliance.Id);
        }
    }

    public static AllianceInfoDialog Show(Alliance alliance,
        AllianceInfoTab tab = AllianceInfoTab.Info)
    {
        // Show returns null when the prefab fails to load. Otherwise it sets the alliance and the
        // tab directly after instantiation, and Start later reads both.
        var o = ResourceLoader.Instance.Load(Config.UIConfig.allianceInfoDialog);

        if (o != null)
        {
            var dlg = RootUI.AddDialogPrefab<AllianceInfoDialog>(o);
            if (dlg != null)
            {
                dlg.ShowingAlliance = alliance;
                dlg.startingTab = tab;
            }

            return dlg;
        }

        return null;
    }
}
