/*
 * Alliance portal dialog with tabs and an indicator of unseen requests the user can donate to;
 * switching to tab 0 marks every request as seen.
 */
using UnityEngine;

public class AlliancePortalDialog : BaseDialog
{
    [SerializeField]
    private SATabbedUI tabs;

    [SerializeField]
    private RoosterSymbol rooster;

    void Awake()
    {
        if (tabs)
        {
            tabs.TabChanged += HandleTabChanged;

            foreach (GameObject tabContent in tabs.TabContents)
            {
                if (tabContent)
                {
                    tabContent.gameObject.SetActive(false);
                }
            }
        }
    }

    protected override void Start()
    {
        base.Start();

        if (rooster)
        {
            // The indicator recomputes the unseen donatable request count every frame, so it drops
            // as soon as tab 0 marks requests as seen.
            rooster.SetRoosterFormula(UserProfile.Current.DonatedTroops.GetUnSeenDonatableRequestsCount);
            rooster.RefreshEveryFrame = true;
        }
    }

    private void HandleTabChanged(int index)
    {
        if (index == 0)
        {
            UserProfile.Current.DonatedTroops.MarkAllAsSeen();
        }
    }

    public static AlliancePortalDialog Show(bool startRequestsTab = false)
    {
        AlliancePortalDialog dialog = RootUI.AddDialogPrefab<AlliancePortalDialog>(
            ResourceLoader.Instance.Load(
                Config.Shared.uiConfig.alliancePortalDialog)
            );

        if (dialog && dialog.tabs)
        {
            // startRequestsTab selects tab 1 as the default; the usual default, tab 0, is the tab
            // that marks requests as seen.
            dialog.tabs.DefaultTabIndex = startRequestsTab ? 1 : 0;
        }

        return dialog;
    }
}
