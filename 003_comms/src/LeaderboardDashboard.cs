/*
 * Builds a grid of leaderboard tiles from the leaderboard config, then fetches dashboard data and
 * fills the tiles with it. Start creates a tile for each enabled config entry and places it with
 * FindFreeSpace, which claims cells in the shared usedGrid occupancy array. A tile that finds no
 * free space is destroyed. Once the tiles are placed, one command is sent: OnResponse matches
 * results to tiles by leaderboard type and reveals the grid, while OnOffline shows the offline
 * message and keeps the grid hidden.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using comms;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using com.torvinex.wolf.commands;
using System;

public class LeaderboardDashboard : BaseDialog 
{
    public int rows = 2;
    public int columns = 4;
    public int padding = 10;

    public UIWidget Grid;
    public UILabel LoadingLabel;

    /// <summary>
    /// Tiles that were placed, in placement order; OnResponse looks them up by Type.
    /// </summary>
    private readonly List<LeaderboardDashboardItem> items = new List<LeaderboardDashboardItem>();
    /// <summary>
    /// Occupancy of the rows×columns cells, indexed [row, column]; true means a placed tile covers
    /// the cell.
    /// </summary>
    private bool[,] usedGrid;

    public static LeaderboardDashboard Show()
    {
        return RootUI.AddDialogPrefab((GameObject)ResourceLoader.Instance.Load(Config.Shared.uiConfig.leaderboardDialog)).GetComponent<LeaderboardDashboard>();
    }

    protected override void Start()
    {
        // Kept hidden until a response arrives, so half-filled tiles are never shown.
        Grid.gameObject.SetActive(false);

        base.Start();
            
        List<LeaderboardDashboardConfig> leaderboards = Config.Shared.leaderboardConfig.leaderboards;

        // Sized from rows and columns at this point, so changing either after Start has no effect
        // on placement.
        usedGrid = new bool[rows,columns];

        foreach (LeaderboardDashboardConfig config in leaderboards)
        {
            if (config.enabled)
            {
                GameObject prefab = (GameObject)ResourceLoader.Instance.Load(config.DashboardItemPrefab);
                GameObject instance = NGUITools.AddChild(Grid.gameObject, prefab);
                LeaderboardDashboardItem item = instance.GetComponent<LeaderboardDashboardItem>();
                int index;
                int row;
                if (FindFreeSpace(item, out row, out index))
                {
                    // Integer pixel position of the tile's top-left cell, with rows going
                    // downward; e.g. Grid 800×400, columns 4, rows 2, index 2, row 1 gives (400,
                    // -200).
                    item.transform.localPosition = new Vector3(index * Grid.width / columns, -row * Grid.height / rows);
                    // Spans cellsWide cells minus padding; e.g. cellsWide 2, width 800, columns 4,
                    // padding 10 gives 2*800/4-10 = 390.
                    item.Widget.width = item.cellsWide * Grid.width / columns - padding;
                    item.Widget.height = item.cellsHigh * Grid.height / rows - padding;

                    item.Setup(config);
                    items.Add(item);
                }
                else
                {
                    // no more space, destroy the overflow
                    Destroy(instance);
                }
            }
        }

        PopulateUtil.Activate(LoadingLabel, Lang.Tran("loading"));

        GetLeaderboardDashboardCommand command = new GetLeaderboardDashboardCommand();
        command.Count = 3;
        command.Execute(OnResponse, OnOffline);
    }

    void OnResponse(WolfServiceResp resp)
    {
        // Unity's destroyed-object check, since the reply can arrive after the dialog is closed.
        if (!this) { return; }
        
        // ToDictionary throws on a duplicate key, so two enabled tiles must not share a Type.
        Dictionary<LeaderboardType, LeaderboardDashboardItem> allItems = items.ToDictionary(i => i.Type);

        foreach (LeaderboardDataTO result in resp.leaderboardDashboard.leaderboards)
        {
            LeaderboardDashboardItem item;
            if (allItems.TryGetValue(result.type, out item))
            {
                item.Populate(result);
                // Removing the entry leaves only unmatched tiles for SetNoData, and it also means
                // a later result of the same type is ignored.
                allItems.Remove(result.type);
            }
        }

        foreach (LeaderboardDashboardItem item in allItems.Values)
        {
            item.SetNoData();
        }
        
        PopulateUtil.Activate(LoadingLabel, string.Empty);
        Grid.gameObject.SetActive(true);
    }

    void OnOffline()
    {
        if (!this) { return; }
        
        PopulateUtil.Activate(LoadingLabel, Lang.Tran("offline"));
        Grid.gameObject.SetActive(false);
    }

    /// <summary>
    /// Finds the first free spot by scanning rows top to bottom and columns left to right, claims
    /// its cells and returns its top-left cell; e.g. in a 2×4 grid a 2×2 tile takes columns 0–1,
    /// and the next 1×1 tile lands at row 0, column 2.
    /// </summary>
    bool FindFreeSpace(LeaderboardDashboardItem item, out int y, out int x)
    {
        x = y = 0;
        for (y = 0; y < rows; ++y)
        {
            // Later rows are lower still, so once the tile would overhang the bottom no further
            // row can fit.
            if (y+item.cellsHigh > rows) { break; }
            for (x = 0; x < columns; ++x)
            {
                if (x+item.cellsWide > columns) { break; }
                
                bool free = true;
                for (int yy = 0; yy < item.cellsHigh && free; ++yy)
                {
                    for (int xx = 0; xx < item.cellsWide && free; ++xx)
                    {
                        if (usedGrid[y+yy,x+xx]) { free = false; }
                    }
                }
                if (!free) { continue; }
                // Cells are marked only after the whole block proves free, so a failed check never
                // leaves cells partly claimed.
                for (int yy = 0; yy < item.cellsHigh; ++yy)
                {
                    for (int xx = 0; xx < item.cellsWide; ++xx)
                    {
                        usedGrid[y+yy,x+xx] = true;
                    }
                }
                return true;
            }
        }
        return false;
    }
}
