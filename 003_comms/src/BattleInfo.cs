/*
 * Panels shown in a battle log's detail view, each filled from a battle result through the shared
 * abstract Populate. The replay panel stores the result and gives its button the disabled look
 * when the replay can't be played. On click it either starts the replay coroutine or shows a
 * not-available dialog. The revenge panel sets its cost display to zero, and its click shows a
 * dialog whose single choice closes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;

public abstract class BaseBattleLogInfo : MonoBehaviour
{
    public abstract void Populate(BattleResultTO result, bool isAttack);
}

public class BattleInfoReplay : BaseBattleLogInfo
{
    public ButtonSymbol Button;

    private BattleResultTO battleResult;

    public override void Populate(BattleResultTO result, bool isAttack)
    {
        battleResult = result;
        if (Button != null)
        {
            // Calling Disable then Enable leaves the button enabled whatever state an earlier
            // result left it in.
            if (CanShowReplay())
            {
                Button.Disable();
                Button.Enable();
            }
            else
            {
                Button.EnableUsingDisabledState();
            }
        }
    }

    public void ShowReplay()
    {
        StartCoroutine(DoShowReplay());
    }

    /// <summary>
    /// CanShowReplay is checked again at click time, so an unplayable replay leads to the
    /// explanatory dialog instead of the replay command.
    /// </summary>
    public IEnumerator DoShowReplay()
    {
        if (CanShowReplay())
        {
            // The replay is identified by the attacker's id and the battle id, always as a PvP
            // battle.
            yield return ReplayAttackCommand.StartCoroutine(new BattleReplayId()
                {
                    AttackClide = battleResult.attackerClide,
                    ReplayId = battleResult.battleId,
                    battleType = BattleType.BTPvP
                }, null);
        }
        else
        {
            BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
                {
                    Title = "replay-not-available-title".Tran("Replay"),
                    Headline = "replay-not-available-headline".Tran("Sorry!"),
                    Body = "replay-not-available".Tran("Replay not available.")
                });
        }
    }

    /// <summary>
    /// A replay counts as playable only when it has recorded inputs, was made under the current
    /// battle config version, and has engine version 5.
    /// </summary>
    public bool CanShowReplay()
    {
        return battleResult.replay != null && battleResult.replay.inputs != null
                && battleResult.replay.configVersion == Config.WorldConfig.battleConfigVersion
                && battleResult.replay.engineVersion == 5;
    }
}

public class BattleInfoRevenge : BaseBattleLogInfo
{
    public ButtonSymbol Button;

    public ResourceAmountSymbol Cost;

    public override void Populate(BattleResultTO result, bool isAttack)
    {
        if (Cost)
        {
            Cost.SetAmount(0);
        }
    }

    public void RevengeClicked()
    {
        // dialog is declared before Show is called so the button's lambda can capture it and close
        // the dialog it belongs to.
        BasicDialog dialog = null;
        dialog = BasicDialog.Show("Best served up cold, or not at all in this case",
                                  new Dictionary<string, Action>()
                                      {
                                          {
                                              "I guess not", () =>
                                                  {
                                                      dialog.Close();
                                                  }
                                              }
                                      });
    }
}
