/*
 * Runs the hub menu that links to settings, inventory, contests, the team screen, battle history,
 * contact and world edit mode. Start hides the elite-mode button when its config flag resolves
 * false, and hides the personal-tournament button when that contest is neither in a waiting,
 * active or post stage nor has an available contest. Start then gives each badge symbol a delegate
 * that computes its count. OnEnable asks each badge to refresh on every show. Unity calls OnEnable
 * before Start on first activation, so the delegates only exist for later enables.
 */
using com.torvinex.rpc.userservice;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class HubDialog : BaseDialog
{
    public RoosterSymbol QuestRooster;
    public RoosterSymbol LogRooster;
    public RoosterSymbol InventoryRooster;

    [SerializeField]
    private GameObject eliteModeButton;

    [SerializeField]
    private GameObject personalTournamentButton;

    public static HubDialog Show()
    {
        return RootUI.AddDialogPrefab<HubDialog>(
            (GameObject)ResourceLoader.Instance.Load(Config.Shared.uiConfig.hubDialog)
        );
    }

    protected override void Start()
    {
        base.Start();
        if (eliteModeButton)
        {
            if (!ConfigUtils.Resolve(Config.Features.eliteMode))
            {
                eliteModeButton.SetActive(false);
            }
        }
        if (personalTournamentButton)
        {
            PersonalTournamentStage stage = UserProfile.Current.Contests.PersonalTournament;
            // The button stays visible if either test passes, so it is hidden only when the stage
            // is idle and no contest can be found.
            if (!stage.IsWaitingActiveOrPost() && stage.FindAvailableContest() == null)
            {
                personalTournamentButton.SetActive(false);
            }
        }
        SetUpRoosters();
    }

    private void OnEnable()
    {
        RefreshRoosters();
    }

    public override bool IsBlocking
    {
        get { return false; }
    }

    public void OpenSettings()
    {
        SettingsDialog.Show();
    }

    public void OpenInventory()
    {
        InventoryDialog.Show();
    }

    public void OpenElite()
    {
        Session.Instance.Contests.EliteMode.ShowMainDialog();
    }

    public void OpenSpaceship()
    {
        Session.Instance.Scenes.GoToTeamScreen();
    }

    public void OpenPersonalTournament()
    {
        Session.Instance.Contests.PersonalTournament.ShowMainDialog();
    }

    public void OpenBattleHistory()
    {
        BattleLogDialog.Show(false);
    }

    public void ContactUsClicked()
    {
        ContactUsDialog.Show();
    }

    /// <summary>
    /// Nothing happens unless both a primary world and its editor exist.
    /// </summary>
    public void EditModeClicked()
    {
        TileWorld world = TileWorld.Primary;
        if (world != null)
        {
            WorldEditor editor = world.Editor;
            if (editor != null)
            {
                // All dialogs, including this hub, are closed before edit mode starts, so edit
                // mode opens with no dialog on screen.
                RootUI.Instance.CloseAllDialogs();
                editor.StartEditMode(null);
            }
        }
    }

    private void RefreshRoosters()
    {
        RefreshRooster(LogRooster);
        RefreshRooster(InventoryRooster);
        RefreshRooster(QuestRooster);
    }

    /// <summary>
    /// Each badge field may be unassigned in the prefab, so null badges are skipped here and in
    /// SetUpRooster.
    /// </summary>
    private void RefreshRooster(RoosterSymbol rooster)
    {
        if (rooster != null)
        {
            rooster.Refresh();
        }
    }

    private void SetUpRoosters()
    {
        SetUpRooster(LogRooster, GetLogRoosterCount);
        SetUpRooster(InventoryRooster, GetInventoryRoosterCount);
        SetUpRooster(QuestRooster, GetQuestRoosterCount);
    }

    private void SetUpRooster(RoosterSymbol rooster, RoosterDelegate formula)
    {
        if (rooster != null)
        {
            rooster.SetRoosterFormula(formula);
        }
    }

    private int GetInventoryRoosterCount()
    {
        return Session.Instance.Profile.Inventory.GetRoosterCount();
    }

    private int GetLogRoosterCount()
    {
        // count defence battle that contain replay, excluding campaign
        UserProfile profile = Session.Instance.Profile;
        // Keeps defences whose replay has at least one input and whose campaign id is null or
        // empty; FindAll returns a new list, so the profile's records are not changed.
        var defences = profile.Records.RecentDefences.FindAll(b =>
            b.replay != null && b.replay.inputs != null && b.replay.inputs.Count > 0 && string.IsNullOrEmpty(b.campaignId)
        );

        // count defences after loading the dialog
        int newCount = 0;
        // The stored view time is converted to Unix milliseconds so it can be compared with the
        // battle timestamps.
        var viewTime = RoosterUtils.GetRoosterValueAsTime(RoosterType.LogViewTime);
        var viewTimeMsTick = DateUtils.DateTimeToUnixMSTimestamp(viewTime);
        foreach (var battleResult in defences)
        {
            // Only battles strictly after the view time count: with a view time of 1000 ms and
            // timestamps 900, 1000 and 1500, the count is 1.
            if ((long)battleResult.timestamp > viewTimeMsTick)
            {
                newCount++;
            }
        }
        return newCount;
    }

    private int GetQuestRoosterCount()
    {
        return Session.Instance.Profile.Quests.GetNumberOfClaimableQuests();
    }
}
