/*
 * Runs one dashboard tile, which shows a "my" row and a few preview rows for a single leaderboard
 * type. Setup stores the type, sets the title, shows the loading overlay and wires the button to
 * open the full leaderboard. Either Populate or SetNoData then replaces the loading overlay.
 * Populate fills the "my" row from a player entry, an alliance entry or a bare position, and then
 * fills the preview rows. Both overlays are optional and null-checked each time.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;
using System;

public class LeaderboardDashboardItem : MonoBehaviour
{

    public GameObject NoDataOverlay;
    public GameObject LoadingOverlay;

    public ButtonSymbol Button;
    public UILabel LeaderboardTitleLabel;

    public LeaderboardItem MyLeaderboardItem;
    /// <summary>
    /// Preview rows, filled in array order; each row's Item is what the full leaderboard is seeded
    /// with.
    /// </summary>
    public LeaderboardItem[] items = new LeaderboardItem[0];

    public int cellsWide = 1;
    public int cellsHigh = 1;

    public LeaderboardType Type { get; private set; }

    /// <summary>
    /// Calls GetComponent on every access rather than caching the result.
    /// </summary>
    public UIWidget Widget
    {
        get { return GetComponent<UIWidget>(); }
    }

    public void Setup(LeaderboardDashboardConfig config)
    {
        Type = config.type;
        PopulateUtil.Populate(LeaderboardTitleLabel, Lang.Tran(config.title));

        Button.ResetOnClick(sym =>
        {
            SingleLeaderboardDialog d = SingleLeaderboardDialog.Show();
            BaseLeaderboardLoader l = d.Setup(config);
            // ConvertAll produces a List<object>, so AddItems takes its per-element type check,
            // which drops null Items and objects of other types.
            l.AddItems(items.ToList().ConvertAll(i => i.Item));
        });

        if (LoadingOverlay)
        {
            LoadingOverlay.SetActive(true);
        }
        if (NoDataOverlay)
        {
            NoDataOverlay.SetActive(false);
        }
    }

    public void Populate(LeaderboardDataTO leaderboardResult)
    {
        bool hasData = false;
        if (MyLeaderboardItem != null)
        {
            MyLeaderboardItem.SetLeaderboardType(Type);
            if (leaderboardResult.myItem != null)
            {
                MyLeaderboardItem.gameObject.SetActive(true);
                // An index of -1 makes the row show the server position, or "0" if that position
                // is 0.
                MyLeaderboardItem.Populate(leaderboardResult.myItem, -1);
                hasData = true;
            }
            else if (leaderboardResult.myAllianceItem != null)
            {
                MyLeaderboardItem.gameObject.SetActive(true);
                Alliance alliance = Session.Instance.Alliances.PopulateFromTO(
                        leaderboardResult.myAllianceItem.alliance,
                        loadMyMemberStats: true);
                // The server position is 1-based while Populate adds 1 to the index, so 1 is
                // subtracted here; e.g. position 4 gives index 3 and the row shows "4".
                MyLeaderboardItem.Populate(alliance, 
                        positionIndex: leaderboardResult.myAllianceItem.position - 1,
                        onCloseCallback: () => { if (this) { RootUI.Instance.CloseAllDialogs(); } } );
                hasData = true;
            }
            else if (leaderboardResult.myPosition > 0)
            {
                MyLeaderboardItem.gameObject.SetActive(true);
                // Builds a row with only a position and a score of 0; hasData stays false, so the
                // no-data overlay can still appear if there are no preview rows.
                MyLeaderboardItem.Populate(new PlayerLeaderBoardItemTO()
                {
                    clide = Session.Instance.Profile.Clide,
                    playerName = Session.Instance.Profile.Name,
                    score = 0,
                    position = leaderboardResult.myPosition
                }, -1);
            }
            else
            {
                MyLeaderboardItem.gameObject.SetActive(false);
            }
        }
        bool hasDataForItems = PopulateItems(leaderboardResult);

        if (LoadingOverlay)
        {
            LoadingOverlay.SetActive(false);
        }
        if (NoDataOverlay)
        {
            // The overlay shows only when neither the "my" row nor the preview rows produced data.
            NoDataOverlay.SetActive(!(hasData || hasDataForItems));
        }
    }

    public void SetNoData()
    {
        if (LoadingOverlay)
        {
            LoadingOverlay.SetActive(false);
        }
        if (NoDataOverlay)
        {
            NoDataOverlay.SetActive(true);
        }
    }

    /// <summary>
    /// Walks the tile's rows alongside the results, using player results if there are any and
    /// alliance results otherwise. Rows that are not reached are hidden. It returns false only when
    /// the tile has rows and both result lists are empty or null, and a tile with no rows counts as
    /// having data.
    /// </summary>
    bool PopulateItems(LeaderboardDataTO leaderboardResult)
    {
        if (items != null && items.Length > 0)
        {
            bool atLeastOne = true;
            IEnumerator e = items.GetEnumerator();
            if (leaderboardResult.items != null && leaderboardResult.items.Count > 0)
            {
                int i = 0;
                // E.g. with 3 rows and 5 results, the rows take the first 3 and the 4th result
                // returns true; with 2 results, rows 0–1 are filled and the loop below hides row
                // 2.
                foreach (PlayerLeaderBoardItemTO itemResult in leaderboardResult.items)
                {
                    if (e.MoveNext())
                    {
                        LeaderboardItem li = (LeaderboardItem)e.Current;
                        li.SetLeaderboardType(Type);
                        li.Populate(itemResult, i++);
                        li.gameObject.SetActive(true);
                    }
                    else
                    {
                        // filled all the dashboard - done
                        return true;
                    }
                }
            }
            else if (leaderboardResult.allianceItems != null && leaderboardResult.allianceItems.Count > 0)
            {
                int i = 0;
                foreach (AllianceSearchTO itemResult in leaderboardResult.allianceItems)
                {
                    if (e.MoveNext())
                    {
                        LeaderboardItem li = (LeaderboardItem)e.Current;
                        li.SetLeaderboardType(Type);
                        if (itemResult.alliance != null)
                        {
                            Alliance alliance = Session.Instance.Alliances.PopulateFromTO(itemResult.alliance, true);
                            li.Populate(alliance, i++);
                            li.gameObject.SetActive(true);
                        }
                        else
                        {
                            // null item is read-ahead reached end of data
                            return true;
                        }
                    }
                    else
                    {
                        // filled all the dashboard - done
                        return true;
                    }
                }
            }
            else
            {
                atLeastOne = false;
            }
            // Hides rows left unused, including all rows when both lists are empty.
            while (e.MoveNext())
            {
                LeaderboardItem li = (LeaderboardItem)e.Current;
                li.gameObject.SetActive(false);
            }
            return atLeastOne;
        }
        return true;
    }
}
