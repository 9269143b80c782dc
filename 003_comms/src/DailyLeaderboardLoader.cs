/*
 * Feeds the daily platinum leaderboard tab, choosing today's or yesterday's board from DaysAgo.
 * Pages are requested by offset and count, and the server's player items are passed straight to
 * the base loader without conversion.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;
using comms;

public class DailyLeaderboardLoader : LeaderboardLoader<PlayerLeaderBoardItemTO>
{
  /// <summary>
  /// Only zero is special: 0 asks for today's board, and any other value, such as 1 or 7, asks for
  /// yesterday's.
  /// </summary>
  public int DaysAgo;

  public override string trackingTag
  {
    get
    {
      return"leaderboard_daily_tab";
    }
  }

  protected override void SendNextRequest(int offset)
  {
    GetLeaderboardCommand command = new GetLeaderboardCommand();
    command.Offset = offset;
    command.Count = RequestCount;
    command.Type = ((DaysAgo == 0) ? LeaderboardType.DailyPlatinum : LeaderboardType.DailyPlatinumYesterday);
    command.Execute(OnResponse, OnOffline);
  }

  private void OnResponse(WolfServiceResp resp)
  {
    // The reply's player items go to the base class as they are.
    RecieveNextRequest(resp.leaderboard.leaderboard.items);
  }

  protected override GameObject PopulateTableCell(SAPooledUITable table, PlayerLeaderBoardItemTO data, int cellIndex)
  {
    LeaderboardItem cell = table.GetPooledInstance<LeaderboardItem>(Prefab);
    cell.SetLeaderboardType(Type);
    // Unlike alliance rows, these cells get no join callback.
    cell.Populate(data, cellIndex);
    OnPopulatedCellIndex(cellIndex);
    return cell.gameObject;
  }
}
