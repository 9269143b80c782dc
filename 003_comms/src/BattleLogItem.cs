/*
 * Fills one battle log row with how long ago the battle happened, the outcome from the viewer's
 * side and the attacker's name. Colours and a switch follow the outcome, while the icon follows
 * the attacker's result.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.model;
using UnityEngine;

public class BattleLogItem : MonoBehaviour
{
    public UISprite StatusIcon;
    public UILabel StatusName;
    public UILabel AttackTime;
    public UILabel AttackerName;

    public Color VictoryColour;
    public Color DefeatColour;

    /// <summary>
    /// Used for both colourising and also switching other widgets on and off.
    /// </summary>
    public UIWidget[] RecolouredWidgets;
    
    public BooleanSwitcher VictorySwitch;


    public void Populate(BattleResultTO battleResult, bool attackLog)
    {
        // The server timestamp is converted to local time so it can be subtracted from
        // DateTime.Now.
        DateTime time = ServerTime.Instance.ServerToLocalTime(battleResult.timestamp);
        PopulateUtil.Populate(AttackTime, "battle-log-time-ago".Tran(new Dictionary<string, string>
        {
            {"Time", DateUtils.CreateShortTimeSpanString(DateTime.Now - time)}
        }, "[Time] ago"));

        // The row is a victory when the viewer's role matches the winner. In an attack log
        // attackerWon true is a win, and in a defence log attackerWon false is a win.
        bool victory = attackLog == battleResult.attackerWon;
        PopulateUtil.Populate(StatusName, !victory ? "battle-log-defeat".Tran("DEFEAT") : "battle-log-victory".Tran("VICTORY!"));
        PopulateUtil.Populate(AttackerName, battleResult.attackerName);
        
        if(VictorySwitch)
        {
            VictorySwitch.SetSwitch(victory);
        }

        // Every widget gets the same colour, so a null entry in the array isn't allowed.
        foreach (var widget in RecolouredWidgets)
        {
            widget.color = !victory ? DefeatColour : VictoryColour;
        }

        if (StatusIcon)
        {
            // The icon depends only on attackerWon, so it looks the same in attack and defence
            // logs.
            StatusIcon.spriteName = battleResult.attackerWon ? "PVP_Castle_defeated" : "PVP_Castle_ready";
        }
    }
}
