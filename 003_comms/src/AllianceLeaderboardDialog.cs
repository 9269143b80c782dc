/*
 * Shows a paged alliance ranking table that asks the server for more rows as the player scrolls
 * near the bottom. Start binds the table to an empty alliance list and requests the first page.
 * Each time a cell is populated near the end of the table, the next page is requested. RequestNext
 * asks for rows starting at the current cell count, and the response appends the converted
 * alliances to the shared list. An empty page marks the end so no further requests are sent, and
 * an offline result empties the table and shows a message.
 */
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

public class AllianceLeaderboardDialog : BaseDialog
{
    /// <summary>
    /// Number of alliances asked for in each request.
    /// </summary>
    private const int RequestCount = 30;
    /// <summary>
    /// A further page is requested once a populated cell index is within this many cells of the
    /// table's end. With 30 cells, index 25 onward triggers it (30 - 5 = 25).
    /// </summary>
    private const int NextRequestOffset = 5;

    public SAPooledUITable Table;
    public LeaderboardItem LeaderboardItemPrefab;
    public UILabel screenMessage;

    /// <summary>
    /// requesting blocks overlapping requests until a response arrives, and reachedEnd stops paging
    /// after an empty page.
    /// </summary>
    private bool requesting = false;
    private bool reachedEnd = false;
    
    List<Alliance> alliances;

    public static void Show()
    {
        RootUI.AddDialogPrefab(ResourceLoader.Instance.Load("UI/dialogs/AllianceLeaderboardDialog"));
    }

    protected override string GetTrackingAppFunnelPage()
    {
        return "alliance_leaderboard";
    }

    protected override void Start()
    {
        base.Start();
        alliances = new List<Alliance>();
        Table.Populate(PopulateTableCell, alliances);
        // Offset is Table.NumberOfCells, so every request continues from the last row already
        // shown.
        RequestNext();
    }

    private GameObject PopulateTableCell(SAPooledUITable table, Alliance alliance, int cellIndex)
    {
        LeaderboardItem item = table.GetPooledInstance<LeaderboardItem>(LeaderboardItemPrefab);
        item.Populate(alliance, cellIndex, onJoined);

        // Several cells near the end may pass this check, but RequestNext ignores the calls while
        // a request is pending.
        if (cellIndex >= Table.NumberOfCells - NextRequestOffset)
        {
            RequestNext();
        }

        return item.gameObject;
    }

    private void onJoined()
    {
        // Close all dialogs
        if (this)
        {
            RootUI.Instance.CloseAllDialogs();
        }
    }

    private void RequestNext()
    {
        if (requesting || reachedEnd)
        {
            return;
        }
        requesting = true;

        comms.GetLeaderboardCommand cmd = new comms.GetLeaderboardCommand()
        {
            Type = LeaderboardType.AllianceRank,
            Offset = Table.NumberOfCells,
            Count = RequestCount
        };

        cmd.Execute(OnGetLeaderboardResponse, OnOffline);
    }

    void OnOffline()
    {
        Table.RemoveAll();
        screenMessage.text = "offline".Tran();
    }

    void OnGetLeaderboardResponse(com.torvinex.wolf.commands.WolfServiceResp resp)
    {
        requesting = false;
        screenMessage.SetActiveIfExists(false);
        foreach (var allianceTO in resp.leaderboard.leaderboard.allianceItems)
        {
            // Alliances are added to the same list the table was bound to in Start.
            alliances.Add(Session.Instance.Alliances.PopulateFromTO(allianceTO.alliance));
        }

        // An empty page is the only end signal, so reaching the end costs one extra request.
        if (resp.leaderboard.leaderboard.allianceItems.Count == 0)
        {
            Debug.Log("Reached end at total count " + alliances.Count);
            reachedEnd = true;
        }
    }
}
