/*
 * Displays one leaderboard row from one of four sources: a player entry, a tournament progress
 * entry, an alliance member or an alliance. Each Populate overload fills whichever labels and
 * icons are assigned, keeps the source object in Item and sets onClick, which ViewPlayer invokes.
 * For players, onClick asks for confirmation before a visit, and for alliances it opens the
 * alliance info dialog. SetLeaderboardType should run before a Populate call, because the player
 * and alliance overloads choose scores by Type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;

public class LeaderboardItem : MonoBehaviour
{
    public UILabel PositionLabel;
    public UILabel NameLabel;
    public UIScalingSprite FactionIcon;
    public InlineIconSymbol IconAndName;
    public UILabel ScoreLabel;
    public UILabel LoyaltyLabel;
    public UILabel RoleLabel;
    public UISprite RoleIcon;
    public ResourceAmountSymbol ScoreResource;
    public EmblemSymbol Emblem;
    
    public LeaderboardType Type { get; private set; }
    public AllianceMember allianceMember { get; private set; }
    /// <summary>
    /// The source object from the last Populate call; the dashboard passes these objects on to seed
    /// the full leaderboard.
    /// </summary>
    public object Item;
    
    ResourceAmountSymbol rewardResource;
    System.Action onClick;
    
    public GameObject InteractableMarker;
    
    public void SetLeaderboardType(LeaderboardType type)
    {
        if (ScoreResource)
        {
            ScoreResource.SetType(LeaderboardUtil.GetResourceType(type));
        }

        Type = type;
    }

    public void Populate(PlayerLeaderBoardItemTO item, int positionIndex)
    {
        Item = item;
        // The name comes from the full profile when a player object is attached, otherwise from
        // the flat playerName field.
        string name = item.player != null ? item.player.profile.name : item.playerName;
        PopulateUtil.Populate(NameLabel, name);
        if (IconAndName)
        {
            IconAndName.Set(null, name);
        }

        onClick = () => { AskPlayerVisit(name, item.clide); };

        if (ScoreResource)
        {
            ScoreResource.SetAmount(item.score);
        }

        // The server position is used when it is nonzero, otherwise positionIndex+1; e.g. position
        // 0 at index 4 shows "5".
        PopulateUtil.Populate(PositionLabel, (item.position != 0 ? item.position : (positionIndex + 1)).AddCommasToNumber());

        if (FactionIcon && item.player != null && item.player.profile != null)
        {
            FactionConfig factionConfig = Config.Shared.GetFactionConfigById(item.player.profile.faction);
            FactionIcon.gameObject.SetActive(factionConfig != null);
            if (factionConfig != null)
            {
                ResourceLoader.Instance.LoadInto(FactionIcon, factionConfig.icon);
            }
        }

        int scoreValue = item.score;
        int secondaryScore = item.score2;

        // reverse values for PVP and fastest legion
        if (Type == LeaderboardType.EliteLeaderboardByStreak ||
            Type == LeaderboardType.EliteLeaderboardByStreakAllTime)
        {
            // For the two streak types, score2 becomes the main score and score becomes the day
            // count.
            int temp = secondaryScore;
            secondaryScore = scoreValue;
            scoreValue = temp;
        }
        PopulateUtil.Populate(ScoreLabel, scoreValue.AddCommasToNumber());
        // A zero secondary value clears the role label instead of showing "0 Days".
        if (secondaryScore != 0)
        {
            PopulateUtil.Populate(RoleLabel, Lang.Tran("elite-days",
                "days", secondaryScore.AddCommasToNumber(), "[days] Days"));
        }
        else
        {
            PopulateUtil.Populate(RoleLabel, string.Empty);
        }
        if (Emblem)
        {
            Emblem.Setup(item);
        }
    }

    public void Populate(PTProgressItemTO item, int positionIndex)
    {
        Item = item;
        ProfileTO profile = item.player != null ? item.player.profile : null;
        
        // A null player leaves profile null, so the row shows an empty name and cannot be visited.
        string name = profile != null ? profile.name : string.Empty;
        PopulateUtil.Populate(NameLabel, name);

        if (IconAndName)
        {
            IconAndName.Set(null, name);
        }
        
        PopulateUtil.Populate(ScoreLabel, item.points);

        // A missing profile or the viewer's own profile makes the row non-interactive.
        bool canVisit = profile != null && profile.clide != Session.Instance.Profile.Clide;
        GameObjectUtils.SetActiveIfExists(InteractableMarker, canVisit);

        onClick = profile != null ? (System.Action)(() => { AskPlayerVisit(profile.name, profile.clide); }) : null;

        ButtonSymbol button = GetComponent<ButtonSymbol>();
        if (button)
        {
            button.Enabled = canVisit;
        }
        
        if (ScoreResource)
        {
            ScoreResource.SetAmount(item.points);
        }

        PopulateUtil.Populate(PositionLabel, positionIndex + 1);

        if (RoleLabel)
        {
            // The battlesLeft value is actually the number of fights completed; e.g. 10 for
            // scoring with 3 remaining shows "7/10".
            int totalBattles = Session.Instance.Contests.PersonalTournament.Confg.fightsForScoring;
            RoleLabel.text = Lang.Tran("pt-row-status",
                new Dictionary<string, string>()
                {
                        {"battlesLeft", (totalBattles - item.fightsRemaining).AddCommasToNumber()},
                        {"battlesTotal", totalBattles.AddCommasToNumber()}
                },
                "[battlesLeft]/[battlesTotal] Battles Complete");
        }
        if (Emblem && item.player != null)
        {
            Emblem.Setup(item.player.alliance);
        }
    }

    public void Populate(AllianceMember item, int positionIndex)
    {
        Item = item;
        allianceMember = item;
        PopulateUtil.Populate(NameLabel, item.Name);
        if (IconAndName)
        {
            IconAndName.Set(null, item.Name);
        }
        PopulateUtil.Populate(ScoreLabel, () => item.Honor.AddCommasToNumber());
        PopulateUtil.Populate(LoyaltyLabel, () => item.GetStatSum("loyalty-earned").AddCommasToNumber(0));
        PopulateUtil.Populate(RoleLabel, () => AllianceUtils.GetLocalisedRoleSingular(item.Role, item.IsFemale));

        onClick = () => { AskPlayerVisit(item.Name, item.Clide); };

        // Gives a null icon id when the member has no role.
        PopulateUtil.Activate(RoleIcon, () => item != null && item.Role != null ? item.Role.icon.id : null);

        PopulateUtil.Populate(PositionLabel, (positionIndex + 1).AddCommasToNumber());
        if (Emblem)
        {
            Emblem.Setup(item);
        }
    }

    private void AskPlayerVisit(string name, string clide)
    {
        // Rows for the viewer's own profile do nothing when clicked.
        if (clide == Session.Instance.Profile.Clide) { return; }

        // Cancel maps to a null action; only Visit starts the visit coroutine.
        BasicDialog.DialogData d = new BasicDialog.DialogData("title-headline-1")
        {
            Title = Lang.Tran("visit-confirm-title", "Visit"),
            Headline = Lang.Tran("visit-confirm-headline", "Are you sure?"),
            Body = Lang.Tran("visit-confirm", "name", name, "Do you want to visit [name]?"),
            Buttons = new Dictionary<string, System.Action>()
            {
                { Lang.Tran("cancel", "Cancel"), null },
                { Lang.Tran("visit", "Visit"), () => comms.GetPlayerCommand.StartVisitCoroutine(clide, null, true) }
            }
        };
        BasicDialog.Show(d);
    }

    public void Populate(Alliance alliance, int positionIndex, System.Action onCloseCallback = null)
    {
        Item = alliance;
        PopulateUtil.Populate(NameLabel, alliance.Name);
        PopulateUtil.Populate(PositionLabel, (positionIndex + 1).AddCommasToNumber());
        // Wars-won boards score by WarsWon; every other type, including unlisted ones, scores by
        // honour.
        switch (Type)
        {
            case LeaderboardType.AllianceWarsWon:
                PopulateUtil.Populate(ScoreLabel, () => alliance.Info.WarsWon.AddCommasToNumber());
                if (ScoreResource)
                {
                    ScoreResource.SetAmount(alliance.Info.WarsWon);
                }
                break;
            case LeaderboardType.AllianceRank:
            case LeaderboardType.DailyPlatinum:
            case LeaderboardType.DailyPlatinumYesterday:
            default:
                PopulateUtil.Populate(ScoreLabel, () => alliance.Info.Honor.AddCommasToNumber());
                if (ScoreResource)
                {
                    ScoreResource.SetAmount(alliance.Info.Honor);
                }
                break;
        }
        alliance.Info.PopulateIconName(IconAndName);
        if (Emblem)
        {
            Emblem.Setup(alliance);
        }
        
        if (FactionIcon && alliance != null)
        {
            FactionConfig factionConfig = alliance.GetFactionConfig();
            FactionIcon.gameObject.SetActive(factionConfig != null);
            if (factionConfig != null)
            {
                ResourceLoader.Instance.LoadInto(FactionIcon, factionConfig.icon);
            }
        }

        // Replaces any callback set earlier, so SetOnClickCallback must be called after Populate
        // to take effect.
        onClick = () => { AllianceInfoDialog.Show(alliance, AllianceInfoDialog.AllianceInfoTab.Info); };
    }

    public void SetOnClickCallback(System.Action callback)
    {
        onClick = callback;
    }

    public void ViewPlayer()
    {
        // A row that was never populated and had no callback set ignores clicks.
        if (onClick != null)
        {
            onClick();
        }
    }
}
