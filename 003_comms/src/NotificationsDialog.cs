/*
 * Runs the notification settings panel. Start shows the enabled or disabled feature root according
 * to the notification-prefs flag. It then reads the profile's list of disabled notifications and
 * sets each toggle to tab 1 when that type is enabled and tab 0 when it is disabled. Close
 * rebuilds that same list in place from the toggles. It sends one analytics event per type whose
 * state changed, and sends the list to the server only if at least one type changed.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class NotificationsDialog : MonoBehaviour {
    [SerializeField]
    private GameObject enabledFeature;
    [SerializeField]
    private GameObject disabledFeature;

    [SerializeField]
    private SATabbedUI buildingsToggle;
    [SerializeField]
    private SATabbedUI stonesToggle;
    [SerializeField]
    private SATabbedUI promotionsToggle;
    [SerializeField]
    private SATabbedUI defencesToggle;
    [SerializeField]
    private SATabbedUI alliancesToggle;

    /// <summary>
    /// This is the profile's own list object, not a copy, so Close changes the profile's state
    /// directly.
    /// </summary>
    private List<NotificationPref> disabledNotifications;
    /// <summary>
    /// Set at the end of Start; Close returns early without it because the list would still be
    /// null.
    /// </summary>
    private bool initialized;

    public static NotificationsDialog Show()
    {
        GameObject prefab = (GameObject)ResourceLoader.Instance.Load(Config.Shared.uiConfig.notificationsDialog);
        return RootUI.AddDialogPrefab(prefab).GetComponent<NotificationsDialog>();
    }

    private void Start()
    {
        GameObjectUtils.SetActiveIfExists(enabledFeature, ConfigUtils.Resolve(Config.Shared.feature.notificationPrefs));
        GameObjectUtils.SetActiveIfExists(disabledFeature, !ConfigUtils.Resolve(Config.Shared.feature.notificationPrefs));

        disabledNotifications = Session.Instance.Profile.snsPreferenceTO.disabledNotifications;
        if (buildingsToggle != null)
        {
            buildingsToggle.SetActiveTab(isEnabled(NotificationPref.BuildingNotification) ? 1 : 0);
        }
        if (stonesToggle != null)
        {
            stonesToggle.SetActiveTab(isEnabled(NotificationPref.StonesNotification) ? 1 : 0);
        }
        if (promotionsToggle != null)
        {
            promotionsToggle.SetActiveTab(isEnabled(NotificationPref.PromotionNotification) ? 1 : 0);
        }
        if (defencesToggle != null)
        {
            defencesToggle.SetActiveTab(isEnabled(NotificationPref.DefenceNotification) ? 1 : 0);
        }
        if (alliancesToggle != null)
        {
            alliancesToggle.SetActiveTab(isEnabled(NotificationPref.AllianceNotification) ? 1 : 0);
        }
        initialized = true;
    }

    /// <summary>
    /// A type counts as enabled unless it appears in the disabled list.
    /// </summary>
    private bool isEnabled(NotificationPref pref)
    {
        return !disabledNotifications.Contains(pref);
    }

    public void Close()
    {
        if (!initialized)
        {
            return;
        }

        bool didChange = false;

        // The old state is copied out first because the shared list is cleared and rebuilt below.
        HashSet<NotificationPref> oldSetting = new HashSet<NotificationPref>();
        foreach (NotificationPref pref in disabledNotifications)
        {
            oldSetting.Add(pref);
        }

        disabledNotifications.Clear();

        // Tab 0 means disabled, matching how Start maps the disabled state to tab 0.
        if (buildingsToggle != null && buildingsToggle.ActiveTabIndex == 0)
        {
            disabledNotifications.Add(NotificationPref.BuildingNotification);
        }
        if (stonesToggle != null && stonesToggle.ActiveTabIndex == 0)
        {
            disabledNotifications.Add(NotificationPref.StonesNotification);
        }
        if (promotionsToggle != null && promotionsToggle.ActiveTabIndex == 0)
        {
            disabledNotifications.Add(NotificationPref.PromotionNotification);
        }
        if (defencesToggle != null && defencesToggle.ActiveTabIndex == 0)
        {
            disabledNotifications.Add(NotificationPref.DefenceNotification);
        }
        if (alliancesToggle != null && alliancesToggle.ActiveTabIndex == 0)
        {
            disabledNotifications.Add(NotificationPref.AllianceNotification);
        }

        // Newly disabled types are reported with quantity "0". For example, old {Stones} and new
        // {Buildings} gives one event for Buildings with "0".
        foreach (NotificationPref type in disabledNotifications)
        {
            if (!oldSetting.Contains(type))
            {
                Analytics.TrackEvent("notification.prefchanged", new Dictionary<string, string>
                {
                    {"app_funnel_page", "notification_settings"},
                    {"ig_item", type.ToString()},
                    {"ig_item_quantity", "0"},
                });
                didChange = true;
            }
        }

        // Newly enabled types are reported with quantity "1". In the example above, Stones gets an
        // event with "1".
        foreach (NotificationPref type in oldSetting)
        {
            if (!disabledNotifications.Contains(type))
            {
                Analytics.TrackEvent("notification.prefchanged", new Dictionary<string, string>
                {
                    {"app_funnel_page", "notification_settings"},
                    {"ig_item", type.ToString()},
                    {"ig_item_quantity", "1"},
                });
                didChange = true;
            }
        }

        // No request is sent when the toggles match the old state.
        if (didChange)
        {
            Session.Instance.Profile.SendDisabledNotifications();
        }
    }
}
