/*
 * Turns its own GameObject on or off from the battle outcome, according to eight inspector flags
 * covering win and loss for the user and for the attacker.
 */
using UnityEngine;

public class BattleResultInfoEnabler : BattleResultInfo
{
    [SerializeField]
    private bool enableOnUserWin;
    [SerializeField]
    private bool disableOnUserWin;
    [SerializeField]
    private bool enableOnUserLose;
    [SerializeField]
    private bool disableOnUserLose;
    [SerializeField]
    private bool enableOnAttackerWin;
    [SerializeField]
    private bool disableOnAttackerWin;
    [SerializeField]
    private bool enableOnAttackerLose;
    [SerializeField]
    private bool disableOnAttackerLose;

    public override void Setup(BattleDirector director)
    {
        Logger.InfoCh("UI", this.GetType().Name + ".Setup");
        // The checks run in a fixed order and each may overwrite the one before, so a disable flag
        // beats an enable flag for the same outcome and attacker checks override user checks; if
        // no flag matches, the active state is left as it was.
        if (enableOnUserWin && director.UserWon)
        {
            gameObject.SetActive(true);
        }
        if (disableOnUserWin && director.UserWon)
        {
            gameObject.SetActive(false);
        }
        if (enableOnUserLose && !director.UserWon)
        {
            gameObject.SetActive(true);
        }
        if (disableOnUserLose && !director.UserWon)
        {
            gameObject.SetActive(false);
        }
        if (enableOnAttackerWin && director.AttackerWon)
        {
            gameObject.SetActive(true);
        }
        if (disableOnAttackerWin && director.AttackerWon)
        {
            gameObject.SetActive(false);
        }
        if (enableOnAttackerLose && !director.AttackerWon)
        {
            gameObject.SetActive(true);
        }
        if (disableOnAttackerLose && !director.AttackerWon)
        {
            gameObject.SetActive(false);
        }

    }
}
