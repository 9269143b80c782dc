/*
 * Records every battle-result notification, historic ones included, as a defence battle on the
 * profile. Only live ones also show a toast with a fixed headline and the attacker's name.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;


public class BattleResultNotification
    : NotificationBase
{
    BattleResultTO result;

    public BattleResultNotification()
    {

    }

    public override void PopulateFromTo(NotificationTO notificationTo)
    {
        base.PopulateFromTo(notificationTo);
        result = notificationTo.battleResult;
    }

    public override void OnAdded(NotificationPeriod period)
    {
        base.OnAdded(period);
        // Recording happens before the period check, so replayed history still builds the defence
        // log.
        Session.Instance.Profile.Records.AddDefenceBattle(result);

        if (period == NotificationPeriod.Live)
        {
            EnqueueToast();
        }
    }

    protected override void SetupToast(Toast toast)
    {
        if (toast.Labels)
        {
            toast.Labels.SetText(Lang.Tran("attacked.notification", "You were attacked!"), 0);
            toast.Labels.SetText2(result.attackerName);
        }
    }
}
