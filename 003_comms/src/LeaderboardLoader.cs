/*
 * Loads leaderboard rows into a pooled table one page at a time. Subclasses implement
 * SendNextRequest(offset) and reply through RecieveNextRequest or OnOffline. Populate sends the
 * whole filtered list to the table and requests the first page when nothing is held yet. Each
 * PopulateTableCell is expected to report its index through OnPopulatedCellIndex, which asks for
 * the next page near the end of the list. The requesting and reachedEnd flags stop overlapping or
 * pointless requests, and Failed/Loaded notify the owning dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using comms;
using com.torvinex.wolf.config;

public abstract class BaseLeaderboardLoader : MonoBehaviour
{
    public BaseDialog Dialog;
    public LeaderboardType Type;

    public virtual bool FeatureEnabled { get { return true; } }

    public event Action Failed;
    public event Action Loaded;

    protected void TriggerFailed()
    {
        if (Failed != null) { Failed(); }
    }

    protected void TriggerLoaded()
    {
        if (Loaded != null) { Loaded(); }
    }

    public virtual bool HasSearchFeature() { return false; }
    public virtual void OnSearchClicked() { }

    public abstract void AddItems(IList queue);
}

public abstract class LeaderboardLoader<ItemType> : BaseLeaderboardLoader
{
    public LeaderboardItem Prefab;
    public SAPooledUITable Table;
    public int RequestCount = 30;
    public int NextRequestOffset = 5;
    /// <summary>
    /// Holds every row received; filteredList keeps only those that pass ShowItem and is what the
    /// table shows.
    /// </summary>
    public List<ItemType> list = new List<ItemType>();

    protected bool requesting;
    protected bool reachedEnd;
    protected bool loaded;

    public System.Action<LeaderboardItem> OnItemClicked;

    public abstract string trackingTag { get; }

    protected abstract void SendNextRequest(int offset);

    protected abstract GameObject PopulateTableCell(SAPooledUITable table, ItemType data, int cellIndex);

    private List<ItemType> filteredList = new List<ItemType>();

    public void Awake()
    {
        if (!Table)
        {
            Table = GetComponent<SAPooledUITable>();
        }
    }

    protected virtual bool ShowItem(ItemType item)
    {
        return true;
    }

    public bool HasFirstLoad()
    {
        return loaded;
    }

    public bool IsLoading()
    {
        return requesting;
    }
    
    /// <summary>
    /// Unity runs OnEnable before Start, so this flag stops OnEnable from populating on first
    /// activation; only later re-enables populate and send the analytics event.
    /// </summary>
    bool isStarted;
    public virtual void Start()
    {
        if (gameObject.activeInHierarchy)
        {
            Populate();
        }
        isStarted = true;
    }

    public void OnEnable()
    {
        if (isStarted)
        {
            Populate();
            if (!string.IsNullOrEmpty(trackingTag))
            {
                Analytics.TrackEvent("app.view", new Dictionary<string, string>()
                {
                    { "app_funnel_page", trackingTag }
                });
            }
        }
    }

    /// <summary>
    /// For subclasses whose ShowItem criteria change; rebuilds the filtered list from scratch and
    /// redraws.
    /// </summary>
    protected void RebuildFilteredList()
    {
        filteredList.Clear();
        filteredList.AddRange(list.Where(ShowItem));
        Populate();
    }

    public virtual void Populate()
    {
        Logger.InfoCh("UI", "Leaderboard " + GetType() + ".Populate");
        Table.Populate(PopulateTableCell, filteredList);
        if (list.Count == 0)
        {
            RequestNext();
        }
    }

    protected void RequestNext()
    {
        if (requesting || reachedEnd) { return; }

        requesting = true;
        // The offset is the unfiltered count; e.g. after 30 rows the next request starts at 30
        // even if ShowItem hid some.
        SendNextRequest(list.Count);
    }

    protected void RecieveNextRequest(List<ItemType> queue)
    {
        if (this)
        {
            if (!requesting)
            {
                // Every reply must match one outstanding RequestNext call.
                throw new Exception("Not expecting to RecieveNextRequest.");
            }
            TriggerLoaded();
            loaded = true;
            requesting = false;
            AddRange(queue);
            // The end is marked only when the list is still empty after adding, i.e. when the
            // first page is empty.
            if (list.Count == 0)
            {
                reachedEnd = true;
            }
        }
    }

    public override void AddItems(IList queue)
    {
        // Seeding during a request is refused. Seeded rows are not drawn until the next Populate,
        // and a non-empty list stops that Populate from sending the first request.
        if (requesting)
        {
            Logger.ErrorCh("UI", "Not seeding leaderboard items because we're already requesting");
            return;
        }

        if (queue is List<ItemType>)
        {
            // Fast path
            AddRange((List<ItemType>)queue);
        }
        else
        {
            List<ItemType> filtered = new List<ItemType>();
            foreach (object o in queue)
            {
                if (o is ItemType) { filtered.Add((ItemType)o); }
            }
            if (filtered.Count > 0)
            {
                AddRange(filtered);
            }
        }
    }

    private void AddRange(IEnumerable<ItemType> range)
    {
        list.AddRange(range);
        // The same predicate keeps filteredList in step with list without rebuilding it.
        filteredList.AddRange(range.Where(ShowItem));
    }

    protected void OnPopulatedCellIndex(int cellIndex)
    {
        // Asks for more when a cell within NextRequestOffset of the end is shown; e.g. 30 shown,
        // offset 5, cell 25 triggers a request.
        if (cellIndex >= filteredList.Count - NextRequestOffset)
        {
            RequestNext();
        }
    }

    protected void OnOffline()
    {
        TriggerFailed();
    }
}

public static class LeaderboardUtil
{
    /// <summary>
    /// Picks the resource icon for a board's score; wars-won and any unlisted type fall to Gold.
    /// </summary>
    public static ResourceType GetResourceType(LeaderboardType type)
    {
        switch (type)
        {
            case LeaderboardType.DailyPlatinum:
            case LeaderboardType.DailyPlatinumYesterday:
                return ResourceType.Platinum;
            case LeaderboardType.PlayerHonour:
            case LeaderboardType.AllianceRank:
                return ResourceType.Honour;
            case LeaderboardType.AllianceWarsWon:
            default:
                return ResourceType.Gold;
        }
    }
}
