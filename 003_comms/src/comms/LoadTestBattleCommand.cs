/*
 * Admin command that requests the test battle stored under the given name. Type selects
 * LoadTestBattle, and Execute puts the name in the request.
 */
using com.torvinex.wolf.admin;

namespace comms
{
    public class LoadTestBattleCommand : AdminServiceCommand
    {
        private string name;

        public LoadTestBattleCommand(string name)
        {
            this.name = name;
        }

        protected override AdminReqRepType Type()
        {
            return AdminReqRepType.LoadTestBattle;
        }

        protected override void Execute(AdminReq req)
        {
            req.loadTestBattle = new ReqLoadTestBattle
            {
                name = name
            };
        }
    }
}
