/*
 * Hosts several leaderboard loaders as children and shows one at a time. Awake gathers the loaders
 * if none were assigned and subscribes to their Loaded and Failed events, which drive the status
 * label. Setup maps the configured leaderboard type to a loader class. SetLeaderboard then
 * activates the matching loader, deactivates the rest, and sets the loader's type and the search
 * button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;

public class SingleLeaderboardDialog : BaseDialog
{
    protected const int RequestCount = 30;

    protected const int NextRequestOffset = 5;

    public UILabel screenMessage;

    [SerializeField]
    private ButtonSymbol searchButton;

    private BaseLeaderboardLoader loader;

    public BaseLeaderboardLoader[] Leaderboards;

	public static SingleLeaderboardDialog Show()
    {
        return RootUI.AddDialogPrefab(ResourceLoader.Instance.Load(Config.Shared.uiConfig.singleLeaderboardDialog)).GetComponent<SingleLeaderboardDialog>();
    }

    private void Awake()
    {
        // Children are searched only when the inspector list is empty; an assigned list is used as
        // is.
        if (Leaderboards == null || Leaderboards.Length == 0)
        {
            Leaderboards = this.GetComponentsInChildren<BaseLeaderboardLoader>().ToArray();
        }

        foreach (var loader in Leaderboards)
        {
            loader.Dialog = this;
            loader.Failed += OnFailed;
            loader.Loaded += OnLoaded;
        }
    }

    public BaseLeaderboardLoader Setup(LeaderboardDashboardConfig config)
    {
        Dialog.Title = Lang.Tran(config.title);

        switch (config.type)
        {
            case LeaderboardType.AllianceRank:
            case LeaderboardType.AllianceWarsWon:
            case LeaderboardType.AllianceTitanMastery:
                loader = this.SetLeaderboard<AllianceLeaderboardLoader>(config.type);
                break;
            case LeaderboardType.DailyPlatinum:
                // Both daily types use the same loader class and are told apart by DaysAgo, 0
                // versus 1.
                loader = this.SetLeaderboard<DailyLeaderboardLoader>(config.type, dll => dll.DaysAgo == 0);
                break;
            case LeaderboardType.DailyPlatinumYesterday:
                loader = this.SetLeaderboard<DailyLeaderboardLoader>(config.type, dll => dll.DaysAgo == 1);
                break;
            case LeaderboardType.PlayerHonour:
            case LeaderboardType.PlayerTitanMastery:
                loader = this.SetLeaderboard<PlayerLeaderboardLoader>(config.type);
                break;
        }

        // Types not listed leave loader unchanged, so the previously set loader is returned.
        return loader;
    }

    public T SetLeaderboard<T>(LeaderboardType type, Func<T, bool> predicate = null) where T : BaseLeaderboardLoader
    {
        OnLoading();

        // An exact type match is preferred, so a base loader class is not shadowed by a subclass
        // listed earlier; only if none matches is any subclass accepted.
        loader = Array.Find(Leaderboards, bll => bll.GetType() == typeof(T) && (predicate == null || predicate((T)bll)));

        // Fallback on any derived type
        if (loader == null)
        {
            loader = Array.Find(Leaderboards, bll => bll is T && (predicate == null || predicate((T)bll)));
        }

        foreach (var l in Leaderboards)
        {
            // With no match, every loader is deactivated and null is returned.
            l.gameObject.SetActive(l == loader);
        }

        if (loader != null)
        {
            loader.Type = type;
            searchButton.SetActiveIfExists(loader.HasSearchFeature());
        }


        return (T)loader;
    }

	/// <summary>
	/// Unlike SetLeaderboard, this matches the exact type only, with no subclass fallback.
	/// </summary>
	public T FindLeaderboard<T>(Func<T, bool> predicate = null) where T : BaseLeaderboardLoader
    {
        return (T)Array.Find(Leaderboards, bll => bll.GetType() == typeof(T) && (predicate == null || predicate((T)bll)));
    }

    /// <summary>
    /// Members and the click callback are set on the loader before it is activated.
    /// </summary>
    public void SetMembersLeaderboard(List<AllianceMember> members = null, System.Action<LeaderboardItem> itemCallback = null, LeaderboardType leaderboardType = LeaderboardType.UnknownLeaderboard)
    {
        var leaderboard = FindLeaderboard<MemberLeaderboardLoader>();
        leaderboard.Members = members;
        leaderboard.OnItemClicked = itemCallback;

        SetLeaderboard<MemberLeaderboardLoader>(leaderboardType);
    }

    public void OnSearchClicked()
    {
        if (loader != null)
        {
            loader.OnSearchClicked();
        }
    }

    private void OnLoading()
    {
        screenMessage.Activate(Lang.Tran("loading"));
    }

    private void OnLoaded()
    {
        screenMessage.Activate(string.Empty);
    }

    private void OnFailed()
    {
        screenMessage.Activate(Lang.Tran("offline"));
    }
}
