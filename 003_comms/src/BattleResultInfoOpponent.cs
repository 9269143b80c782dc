/*
 * Fills the result screen with the opponent's name, alliance and destruction percentage. The
 * opponent's player info comes from the world's owners, falling back to the campaign node's
 * translated name when no name is available, and the headline text is chosen from the user's side,
 * win and retreat state.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleResultInfoOpponent : BattleResultInfo
{
    [SerializeField]
    private UILabel DefeatedWhoLabel;
    [SerializeField]
    private UILabel DefeatedAllianceLabel;
    [SerializeField]
    private UILabel DestructionLabel;

    public override void Setup(BattleDirector director)
    {
		Logger.InfoCh("UI", this.GetType().Name + ".Setup");
        TileWorld world = director.World;
        // Takes the side opposite the user: the offensive owner when the user is on defense,
        // otherwise the defensive owner.
        WorldPlayerInfo defenderInfo = director.UserOnDefense ? world.OffensiveOwner.PlayerInfo : world.DefensiveOwner.PlayerInfo;
        string opponentName = defenderInfo != null ? defenderInfo.Name : string.Empty;
        // An empty name also covers missing player info; only campaign setups with a player node
        // supply a fallback, otherwise the name stays empty.
        if (string.IsNullOrEmpty(opponentName))
        {
            CampaignWorldSetup setup = world.Setup as CampaignWorldSetup;
            if (setup != null && setup.PlayerNode != null)
            {
                opponentName = Lang.Tran(setup.PlayerNode.NodeTemplate.name);
            }
        }
        if (this.DefeatedWhoLabel)
        {
            // Each branch uses its own translation key, so defense, attack, retreat and loss can
            // be worded differently while sharing the same fallback text.
            if (director.UserOnDefense)
            {
                if (director.UserWon)
                {
                    this.DefeatedWhoLabel.text = Lang.Tran("battle-result-def-victory-who", new Dictionary<string, string>() { { "UserName", opponentName } }, "You defeated [ee4444][UserName][/ee4444]");
                }
                else
                {
                    this.DefeatedWhoLabel.text = Lang.Tran("battle-result-def-loss-who", new Dictionary<string, string>() { { "UserName", opponentName } }, "You failed to defeat [ee4444][UserName][/ee4444]");
                }
            }
            else
            {
                if (director.UserWon)
                {
                    this.DefeatedWhoLabel.text = Lang.Tran("battle-result-epic-victory-who", new Dictionary<string, string>() { { "UserName", opponentName } }, "You defeated [ee4444][UserName][/ee4444]");
                }
                else if (director.UserRetreated)
                {
                    this.DefeatedWhoLabel.text = Lang.Tran("battle-result-retreat-who", new Dictionary<string, string>() { { "UserName", opponentName } }, "You failed to defeat [ee4444][UserName][/ee4444]");
                }
                else
                {
                    this.DefeatedWhoLabel.text = Lang.Tran("battle-result-loss-who", new Dictionary<string, string>() { { "UserName", opponentName } }, "You failed to defeat [ee4444][UserName][/ee4444]");
                }
            }
        }
        if (this.DefeatedAllianceLabel)
        {
            if (defenderInfo != null && defenderInfo.Alliance != null && defenderInfo.Alliance.Name != null)
            {
                this.DefeatedAllianceLabel.text = defenderInfo.Alliance.Name;
            }
            else
            {
                // Without a known alliance name the label is hidden rather than left showing stale
                // text.
                GameObjectUtils.SetActiveIfExists(DefeatedAllianceLabel, false);
            }
        }
        if (this.DestructionLabel != null)
        {
            // Uses the director's own percentage here, unlike the destruction widget that divides
            // the raw counts itself.
            this.DestructionLabel.text = Lang.Tran("battle-result-destruction", new Dictionary<string, string>() { { "destruction", director.GetDestructionDonePercent().ToString() } }, "[destruction]% destruction");
        }
    }
}
