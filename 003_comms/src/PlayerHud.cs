/*
 * Runs the main player HUD: name, alliance, level, contest displays, XP tooltip and toast
 * notifications. Awake subscribes to profile events and calls most handlers once so the labels
 * show current values at once. Awake then adds the configured toasts, and OnDestroy removes the
 * subscriptions. Escape opens a quit prompt unless an override delegate is set. Notifications are
 * shown and removed by a coroutine on the session. XP gains either queue a fly-in overlay for a
 * building or pop the player XP queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class PlayerHud : MonoBehaviour
{
    [SerializeField]
    private UILabel villageName;
    [SerializeField]
    private UILabel allianceName;
    [SerializeField]
    private UIWidget contestDisplayArea;

    public List<UIAnchor> ScreenAnchors;

    [SerializeField]
    private Toast notificationPrefab;
    public ToastStacker NotificationsToaster;
    public ToastStacker DispatchMissionToaster;

    public ResourceAmountSymbol StonesRes;

    [SerializeField]
    private UILabel level;

    public GameObject TopLeft;
    public GameObject TopRight;
    public GameObject TopCenter;

    public GameObject MoraleObject;

    // can be overriden to intercept/override esc key handle
    public System.Action EscKeyHandleOverride;

    /// <summary>
    /// Remembers the last contest type so OnEnable can rebuild the contest displays when the HUD is
    /// shown again.
    /// </summary>
    private ContestType lastContestType;

    public XpEarnedOverlay XpEarnedPrefab;

    [SerializeField]
    public CustomTextTooltipAnchor InternalTooltip;

    void Awake()
    {
        gameObject.AddComponent<HideOnDialog>();

        UserProfile profile = Session.Instance.Profile;

        profile.NameChanged += HandleNameChanged;
        // Each handler is called right after subscribing so the HUD fills in without waiting for
        // the first event.
        HandleNameChanged();

        profile.Contests.StageChanged += HandleContestStageChanged;
        // The handler only stores the type and rebuilds displays, so the unknown type is enough
        // for the first fill.
        HandleContestStageChanged(ContestType.ContestTypeUnknown);

        profile.AllianceMembershipChanged += HandleAllianceMembershipChanged;
        HandleAllianceMembershipChanged();

        profile.Info.LevelChanged += HandleLevelUpdate;
        HandleLevelUpdate();

        // The XP and resource handlers react to changes, so they are not called once here.
        profile.Resources.XpEarned += XpEarned;

        profile.Resources.Changed += HandleResourceChanged;

        UpdateTooltip();

        CanvasHudConfig config = Config.Shared.uiConfig.canvasHudConfig;
        if (config != null)
        {
            if (config.notifications != null && NotificationsToaster)
            {
                foreach (DefaultNotification n in config.notifications)
                {
                    Logger.InfoCh("resource", new object[] { "Adding toast " + n });
                    UnityEngine.Object res = ResourceLoader.Instance.Load(n.prefab);
                    // Unity object truthiness skips prefabs that failed to load, so one missing
                    // entry does not stop the others.
                    if (res)
                    {
                        GameObject go = (GameObject)ResourceLoader.Instantiate(res);
                        Toast toast = NotificationsToaster.AddToast(go);
                        toast.SetNotification(n);
                    }
                }
            }

            // The dispatch toast needs both the feature flag and an assigned toaster, and is only
            // added when the HUD config exists.
            if (GameFeatures.Instance.DispatchMissions_Enabled && DispatchMissionToaster != null)
            {
                Logger.InfoCh("resource", new object[] { "Adding Dispatch Mission Toast" });
                UnityEngine.Object res = ResourceLoader.Instance.Load(config.dispatchMissionNotification);
                if (res)
                {
                    GameObject go = (GameObject)ResourceLoader.Instantiate(res);
                    Toast toast = DispatchMissionToaster.AddToast(go);
                }
            }
        }

        SideBar.EnsureInit(gameObject);
    }

    void OnEnable()
    {
        // repopulate contest displays when the HUD is shown again
        HandleContestStageChanged(lastContestType);
        // the side bar comes back from the alliance map's HUD
        SideBar.EnsureInit(gameObject);
    }

    void HandleNameChanged()
    {
        string name = Session.Instance.Profile.Name;
        if (villageName)
        {
            villageName.text = name;
        }
    }

    void HandleAllianceMembershipChanged()
    {
        if (allianceName)
        {
            UserProfile profile = Session.Instance.Profile;
            allianceName.text = profile.Alliance != null ? profile.Alliance.Name : string.Empty;
        }
    }

    void HandleLevelUpdate()
    {
        int lvl = Session.Instance.Profile.Info.GetLevel();
        if (level)
        {
            level.text = lvl.ToString();
        }
        UpdateTooltip();
    }

    void HandleContestStageChanged(ContestType type)
    {
        // When there is no display area, the method returns before recording the type.
        if (!contestDisplayArea)
        {
            return;
        }

        lastContestType = type;
        // Existing displays are destroyed before repopulating, so repeated stage changes do not
        // stack duplicates.
        GameObjectUtils.DestroyChildren(contestDisplayArea, true);
        if (Session.Instance.Contests != null)
        {
            Session.Instance.Contests.PopulateCanvasDisplays(contestDisplayArea);
        }
    }

    void HandleResourceChanged(ResourceType type, int amount, int diff)
    {
        if (type == ResourceType.PlayerXp)
        {
            UpdateTooltip();
        }

        // The sound plays only when stones increase; spending, or a diff of zero, stays silent.
        if (diff > 0 && type == ResourceType.Stones)
        {
            FactionUtils.PostSoundEvent("fuel_cells", true);
        }
    }

    protected void Update()
    {
        // Escape is handled only when no dialog is open and no scene travel or transition is
        // running.
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            if (!RootUI.Instance.HasDialog)
            {
                if (!Session.Instance.Scenes.TravellingOrTransitioning)
                {
                    // An override fully replaces the quit prompt.
                    if (EscKeyHandleOverride != null)
                    {
                        EscKeyHandleOverride();
                    }
                    else
                    {
                        PerformEscKeyAction();
                    }
                }
            }
        }
    }

    public void PerformEscKeyAction()
    {
        // The variable is declared before the call so the "No" delegate can capture it; it is
        // assigned before any button can be pressed.
        BaseDialog dialog = null;
        dialog = BasicDialog.Show(
                Lang.Tran("quit-prompt", "Do you really want to quit now?"),
                new Dictionary<string, Action>
         {
             {
                 Lang.Tran("quit-confirm", "Yes"),
                 delegate
                 {
                     Application.Quit();
                 }
             },
             {
                 Lang.Tran("quit-cancel", "No, don't quit!"),
                 delegate
                 {
                     dialog.Close();
                 }
             }
         });
    }

    public Toast SpawnNotification()
    {
        return SpawnNotification(notificationPrefab);
    }

    public Toast SpawnNotification(Toast notificationPrefab, float delay = 0)
    {
        // The toast is created at once and returned to the caller, while its showing and removal
        // happen over later frames.
        GameObject newNotification = (GameObject)ResourceLoader.Instantiate(notificationPrefab.gameObject);
        // The coroutine runs on the session rather than on this HUD, so it keeps running after the
        // HUD is destroyed; the checks below handle that.
        Session.Instance.StartCoroutine(SpawnNotificationTask(newNotification, delay));
        return newNotification.GetComponent<Toast>();
    }

    private IEnumerator SpawnNotificationTask(GameObject newNotification, float delay)
    {
        NGUITools.SetActive(newNotification, true);

        Toast newToast = NotificationsToaster.ScheduleToast(newNotification, delay);
        // Waits frame by frame until the stacker reports the toast has appeared, which may be
        // after the scheduled delay.
        while (!newToast.HasAppeared)
        {
            yield return null;
        }

        if (!this) // At times the HUD will be gone by now
        {
            yield break;
        }

        // The toast stays for 4 seconds after appearing, then is removed from the stacker.
        yield return new WaitForSeconds(4f);

        if (!this) // At times the HUD will be gone by now
        {
            yield break;
        }

        NotificationsToaster.RemoveToast(newNotification);
    }

    public void NotificationClicked()
    {
        BattleLogDialog.Show(false);
    }

    public void QuestClicked()
    {
        DispatchMissionDialog.Show(DispatchMissionDialog.ACHIEVEMENTS);
    }

    public void PlayerIconClicked()
    {
        AvatarDialog.ShowAvatarOrLegacyFlagCreator();
    }

    public void PlayerNameClicked()
    {
        SettingsDialog.Show();
    }

    public void OnDestroy()
    {
        // At shutdown the session or its profile may already be gone, so unsubscribing is skipped
        // in that case.
        if (Session.Exists)
        {
            UserProfile profile = Session.Instance.Profile;
            if (profile != null)
            {
                profile.Contests.StageChanged -= HandleContestStageChanged;
                profile.AllianceMembershipChanged -= HandleAllianceMembershipChanged;
                profile.NameChanged -= HandleNameChanged;
                profile.Info.LevelChanged -= HandleLevelUpdate;
                profile.Resources.Changed -= HandleResourceChanged;
                profile.Resources.XpEarned -= XpEarned;
            }
        }
    }

    private void UpdateTooltip()
    {
        if (InternalTooltip)
        {
            int xpLevel = 0;
            int xpNextLevel = 0;
            Session.Instance.Profile.Info.GetCurrentAndNextXP(out xpLevel, out xpNextLevel);

            Dictionary<string, string> tParams = new Dictionary<string, string>();
            tParams["xpLevel"] = xpLevel.ToString();
            // A next-level value of zero or less shows the "Max" text. For example, 350 and 500
            // give "PLAYER XP: 350 / 500" with the fallback template.
            tParams["xpNext"] = xpNextLevel > 0 ? xpNextLevel.ToString() : Lang.Tran("MaxLevelReached", "Max");

            string noTranslationFound = "PLAYER XP: [xpLevel] / [xpNext]";
            InternalTooltip.Set(string.Empty, Lang.Tran("PlayerXPTooltip", tParams, noTranslationFound));
        }
    }

    /// <summary>
    /// Ignores zero and negative amounts.
    /// </summary>
    private void XpEarned(int amount, EntityBuilding building)
    {
        // Positive XP only.
        if (amount > 0)
        {
            if (building != null)
            {
                // The overlay is queued rather than spawned at once; when it runs, it is created
                // as a child of the HUD and given the building and the level label.
                Session.Instance.Queues.QueueCanvas(
                    (hud) =>
                    {
                        if (XpEarnedPrefab != null)
                        {
                            XpEarnedOverlay newThing = NGUITools.AddChild(gameObject, XpEarnedPrefab.gameObject).GetComponent<XpEarnedOverlay>();
                            if (newThing != null)
                            {
                                newThing.Init(amount, building, level.gameObject);
                            }
                        }
                    }
                );
            }
            else
            {
                // No building - so this is a bonus, so fire the flyby.
                Session.Instance.Queues.PopPlayerXPQueue();
            }
        }
    }
}
