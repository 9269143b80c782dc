/*
 * Player leaderboard tab that pages entries from the server and filters them by faction. Each
 * faction filter button selects its faction, and ShowItem then hides players whose profile faction
 * differs. Entries lacking a player or profile stay visible, as do all entries when no faction is
 * selected. Pages are requested with GetLeaderboardCommand, and the response items are handed back
 * to the base loader.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

using WolfCommands = com.torvinex.wolf.commands;
using System;

internal class PlayerLeaderboardLoader : LeaderboardLoader<PlayerLeaderBoardItemTO>
{
    [SerializeField]
    private FactionFilter[] factionFilters;

    private string selectedFactionId;


    public override string trackingTag
    {
        get
        {
            return "leaderboard_player_tab";
        }
    }

    public override void Start()
    {
        base.Start();

        SetupFilterButtons();
        UpdateFilterButtons();
    }

    private void SetupFilterButtons()
    {
        if (factionFilters != null)
        {
            foreach (var filter in factionFilters)
            {
                if (filter != null)
                {
                    // Copy value for closure
                    var filterFaction = Config.Shared.GetFactionConfigById(filter.FactionId);
                    // The faction config is resolved once per button here; a null result clears
                    // the filter when that button is clicked.
                    filter.Button.ResetOnClick(sym => SetSelectedFaction(filterFaction));
                }
            }
        }
    }

    protected override bool ShowItem(PlayerLeaderBoardItemTO item)
    {
        var show = true;
        if (!string.IsNullOrEmpty(selectedFactionId) && item != null && item.player != null && item.player.profile != null)
        {
            show = item.player.profile.faction == selectedFactionId;
        }

        return show;
    }


    private void SetSelectedFaction(FactionConfig faction)
    {
        var factionId = faction == null ? null : faction.id;
        // Reselecting the current faction does nothing, so no rebuild happens.
        if (factionId != selectedFactionId)
        {
            selectedFactionId = factionId;

            UpdateFilterButtons();

            RebuildFilteredList();
        }
    }

    private void UpdateFilterButtons()
    {
        if (factionFilters != null)
        {
            foreach (var filter in factionFilters)
            {
                if (filter != null)
                {
                    // With no faction selected, filters whose FactionId is empty count as
                    // selected. The selected filter's button is set to Normal and every other to
                    // Down.
                    var isSelected = string.IsNullOrEmpty(selectedFactionId) ? string.IsNullOrEmpty(filter.FactionId) : selectedFactionId == filter.FactionId;
                    filter.Button.SetState(isSelected ? ButtonSymbol.ButtonState.Normal : ButtonSymbol.ButtonState.Down);
                }
            }
        }
    }


    /// <summary>
    /// Requests RequestCount entries starting at offset for the current Type; failures go to
    /// OnOffline.
    /// </summary>
    protected override void SendNextRequest(int offset)
    {
        // Create command
        var cmd = new comms.GetLeaderboardCommand
        {
            Type = Type,
            Offset = offset,
            Count = RequestCount
        };

        // Begin execution
        cmd.Execute(OnResponse, OnOffline);
    }

    private void OnResponse(WolfCommands.WolfServiceResp resp)
    {
        RecieveNextRequest(resp.leaderboard.leaderboard.items);
    }

    protected override GameObject PopulateTableCell(SAPooledUITable table, PlayerLeaderBoardItemTO data, int cellIndex)
    {
        LeaderboardItem itemUi = table.GetPooledInstance<LeaderboardItem>(Prefab);
        itemUi.SetLeaderboardType(Type);
        itemUi.Populate(data, cellIndex);
        OnPopulatedCellIndex(cellIndex);

        return itemUi.gameObject;
    }
}
