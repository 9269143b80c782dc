/*
 * Admin command that asks the server to schedule an attack whose defender is the current player,
 * identified by the session profile's clide. It logs before filling the request.
 */
using com.torvinex.wolf.admin;

namespace comms
{
    public class ScheduleDebugAttackCommand : AdminServiceCommand
    {
        public ScheduleDebugAttackCommand()
        {
        }

        protected override AdminReqRepType Type()
        {
            return AdminReqRepType.ScheduleDebugAttack;
        }

        protected override void Execute(AdminReq req)
        {
            Logger.InfoCh(LogChannel.Comms, "schedule attack");
            req.scheduleDebugAttack = new ReqScheduleDebugAttack
            {
                defenderClide = Session.Instance.Profile.Clide
            };   
        }
    }
}
