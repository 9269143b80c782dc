/*
 * Sets the battle result headline to a translated win or loss title and colours it with the
 * inspector's win or loss colour. The checks run in the order win, retreat, defense, then a plain
 * failed attack, so a retreat is reported as a retreat even when the user was defending.
 */
using UnityEngine;
public class BattleResultInfoResult : BattleResultInfo
{
    [SerializeField]
    UILabel VictoryOrFailLabel;
    [SerializeField]
    Color winColor;
    [SerializeField]
    Color looseColor;

    public override void Setup(BattleDirector director)
    {
        Logger.InfoCh("UI", GetType().Name + ".Setup");
        var won = director.UserWon;

        if (VictoryOrFailLabel)
        {
            if (won)
            {
                // Destruction short of the available total gives a plain victory; reaching the
                // total gives the epic title.
                if (director.DestructionDone < director.DestructionAvaviable)
                    VictoryOrFailLabel.text = Lang.Tran("battle-result-epic-title", "VICTORY!");
                else
                    VictoryOrFailLabel.text = Lang.Tran("battle-result-epic-victory-title", "EPIC VICTORY!");
                VictoryOrFailLabel.color = winColor;
            }
            else if (director.UserRetreated)
            {
                VictoryOrFailLabel.text = Lang.Tran("battle-result-retreat-title", "RETREAT!");
                VictoryOrFailLabel.color = looseColor;
            }
            else if (director.UserOnDefense)
            {
                VictoryOrFailLabel.text = Lang.Tran("battle-result-def-loss-title", "DEFENCE FAILED!");
                VictoryOrFailLabel.color = looseColor;
            }
            else
            {
                VictoryOrFailLabel.text = Lang.Tran("battle-result-loss-title", "ATTACK FAILED!");
                VictoryOrFailLabel.color = looseColor;
            }
        }
    }
}
