/*
 * Feeds the alliance tab of a leaderboard by asking the server for pages of alliances and turning
 * each returned record into the session's alliance model. The base loader calls SendNextRequest
 * with an offset, the command's success callback OnResponse converts the page and hands it back
 * through RecieveNextRequest, and PopulateTableCell draws each row from a pooled cell.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;
using comms;

class AllianceLeaderboardLoader : LeaderboardLoader<Alliance>
{
  public override string trackingTag
  {
    get
    {
      return "leaderboard_alliance_tab";
    }
  }

  public override bool HasSearchFeature()
  {
    return true;
  }

  public override void OnSearchClicked()
  {
    // The current dialog is closed before the search dialog opens.
    RootUI.Instance.CloseCurrentDialog();
    SearchAllianceDialog.Show();
  }

  protected override void SendNextRequest(int offset)
  {
    GetLeaderboardCommand command = new GetLeaderboardCommand();
    command.Type = Type;
    command.Offset = offset;
    command.Count = RequestCount;
    // A successful reply goes to OnResponse; an offline result goes to the base class's OnOffline.
    command.Execute(OnResponse, OnOffline);
  }

  private void OnResponse(WolfServiceResp resp)
  {
    List<Alliance> lastAlliances = new List<Alliance>();
    foreach (AllianceSearchTO item in resp.leaderboard.leaderboard.allianceItems)
    {
      // Each alliance record passes through the session's alliance store, so rows show the model
      // the store returns.
      lastAlliances.Add(Session.Instance.Alliances.PopulateFromTO(item.alliance, true));
    }
    RecieveNextRequest(lastAlliances);
  }

  protected override GameObject PopulateTableCell(SAPooledUITable table, Alliance data, int cellIndex)
  {
    LeaderboardItem cell = table.GetPooledInstance<LeaderboardItem>(Prefab);
    cell.SetLeaderboardType(Type);
    // Passing onJoined means joining an alliance from a row closes every open dialog.
    cell.Populate(data, cellIndex, onJoined);
    OnPopulatedCellIndex(cellIndex);
    return cell.gameObject;
  }

  private void onJoined()
  {
    RootUI.Instance.CloseAllDialogs();
  }
}
