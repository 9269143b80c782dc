/*
 * Runs a tabbed leaderboard dialog in which each tab's content may hold a BaseLeaderboardLoader.
 * Awake indexes the child loaders by their concrete type and subscribes to their Loaded and Failed
 * events to drive the message label. Start enables each tab button according to its loader's
 * FeatureEnabled and opens the first tab. Callers can use SetMembersLeaderboard or SetLeaderboard
 * after Show to feed or select a tab.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class LeaderboardDialog : BaseDialog 
{
    protected const int RequestCount = 30;
    protected const int NextRequestOffset = 5;

    public SATabbedUI Tabs;
    public SAPooledUITable Table;
    public LeaderboardItem LeaderboardItemPrefab;
    public LeaderboardItem MemberItemPrefab;
    public UILabel screenMessage;

    private Dictionary<System.Type, BaseLeaderboardLoader> loaders;

    public static LeaderboardDialog Show()
    {
        return RootUI.AddDialogPrefab(ResourceLoader.Instance.Load(Config.Shared.uiConfig.leaderboardDialog)).GetComponent<LeaderboardDialog>();
    }

    void Awake()
    {
        // GetComponentsInChildren without arguments skips inactive objects, and ToDictionary
        // throws on duplicate keys, so each loader type may appear only once among active children
        // at Awake.
        loaders = GetComponentsInChildren<BaseLeaderboardLoader>().ToDictionary(l => l.GetType(), l => l);
        foreach (KeyValuePair<System.Type, BaseLeaderboardLoader> pair in loaders)
        {
            pair.Value.Failed += OnFailed;
            pair.Value.Loaded += OnLoaded;
        }
    }

    protected override void Start()
    {
        base.Start();

        for (int index = 0, count = Tabs.Tabs.Count; index < count; index++)
        {
            ButtonSymbol sym = Tabs.Tabs[index];
            // Tabs with no matching content entry are left unchanged.
            GameObject tab = index < Tabs.TabContents.Count ? Tabs.TabContents[index] : null;
            if (tab)
            {
                BaseLeaderboardLoader loader = tab.GetComponent<BaseLeaderboardLoader>();
                if (loader && sym)
                {
                    sym.Enabled = loader.FeatureEnabled;
                }
            }
        }

        Tabs.SetActiveTab(0);
    }
    
    public void SetMembersLeaderboard(List<AllianceMember> members, System.Action<LeaderboardItem> itemCallback = null)
    {
        // Indexing and the cast throw unless a MemberLeaderboardLoader was found in Awake.
        MemberLeaderboardLoader loader = (MemberLeaderboardLoader)loaders[typeof(MemberLeaderboardLoader)];
        loader.Members = members;
        loader.OnItemClicked = itemCallback;
    }

    public void SetTabsVisibile(bool state)
    {
        Tabs.gameObject.SetActive(state);
    }

    public void SetLeaderboard<T>(System.Func<T, bool> predicate = null) where T : BaseLeaderboardLoader
    {
        // Selects the first tab whose content has a T that passes predicate; FindIndex gives -1
        // when none matches, and that -1 is passed on.
        Tabs.SetActiveTab(Tabs.TabContents.FindIndex(tc =>
        {
            T l = tc.GetComponent<T>();
            return l != null && (predicate == null || predicate(l));
        }));
    }
    
    void OnLoading()
    {
        PopulateUtil.Activate(screenMessage, Lang.Tran("loading"));
    }

    void OnLoaded()
    {
        PopulateUtil.Activate(screenMessage, string.Empty);
    }

    void OnFailed()
    {
        // Clears the rows so stale entries do not sit under the offline message.
        Table.RemoveAll();
        PopulateUtil.Activate(screenMessage, Lang.Tran("offline"));
    }
}
