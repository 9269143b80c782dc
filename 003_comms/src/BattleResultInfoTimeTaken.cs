/*
 * Shows how long the battle has run, rounding the director's elapsed seconds down to whole seconds
 * before formatting them.
 */
using UnityEngine;

public class BattleResultInfoTimeTaken : BattleResultInfo
{   
    [SerializeField]
    UILabel TimeTakenLabel;

    public override void Setup(BattleDirector director)
    {
        Logger.InfoCh("UI", GetType().Name + ".Setup");
        if (TimeTakenLabel)
        {
            TimeTakenLabel.text = DateUtils.CreateFriendlyTimeSpanString(Mathf.FloorToInt(director.TimeSinceStart), string.Empty);
        }
    }
}
