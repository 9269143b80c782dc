/*
 * Fills the detail pane for one battle result, choosing the opponent from isAttack. When the
 * player attacked, the defender's name and alliance are shown, otherwise the attacker's. The same
 * result is then passed to each attached info panel.
 */
using com.torvinex.wolf.model;
using UnityEngine;

public class BattleLogDetail : MonoBehaviour
{
    public UILabel EnemyNameLabel;
    public UILabel EnemyAllianceLabel;
    public UILabel DestructionLabel;
    public UILabel TimeTakenLabel;

    public BaseBattleLogInfo[] battleLogInfos;

    public void Populate(BattleResultTO resultTo, bool isAttack)
    {
        if (resultTo != null)
        {
            PopulateUtil.Populate(EnemyNameLabel, isAttack ? resultTo.defenderName : resultTo.attackerName);

            AllianceTO enemyAlliance = isAttack ? resultTo.defenderAlliance : resultTo.attackerAlliance;
            // An enemy without an alliance gives an empty string rather than a null name.
            PopulateUtil.Activate(EnemyAllianceLabel,enemyAlliance != null ? enemyAlliance.name : string.Empty );

            // The destruction text is passed as a lambda that substitutes the destruction value
            // into the translated template, for example "40% Destruction".
            PopulateUtil.Populate(DestructionLabel, () => { return "percent-destruction".Tran(new System.Collections.Generic.Dictionary<string, string> {{"Amount",resultTo.destruction.ToString()}}, "[Amount]% Destruction" ); });
            PopulateUtil.Populate(TimeTakenLabel, DateUtils.CreateFriendlyTimeSpanString(resultTo.GetTimeTaken(true)));

            foreach (var battleLogInfo in battleLogInfos )
            {
                // Empty slots in the panel array are skipped.
                if (battleLogInfo != null)
                {
                    battleLogInfo.Populate(resultTo,isAttack);
                }
            }
        }

    }
}
