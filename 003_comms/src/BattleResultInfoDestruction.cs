/*
 * Shows the battle's destruction as a rounded whole percentage in a localized label.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleResultInfoDestruction : BattleResultInfo
{
    [SerializeField]
    private UILabel DestructionLabel;

    public override void Setup(BattleDirector director)
    {
        Logger.InfoCh("UI", this.GetType().Name + ".Setup");
        if (this.DestructionLabel)
        {
            // Both counts are cast to float so the division keeps its fraction; e.g. 37 of 120
            // gives 0.308, shown as 31.
            float destPerc = (float)director.DestructionDone / (float)director.DestructionAvaviable;
            DestructionLabel.text = Lang.Tran("destruction-percentage", new Dictionary<string, string>() { { "Percent", Mathf.Round(destPerc * 100).ToString() } }, "[Percent]% Destruction"); 
        }
    }
}
