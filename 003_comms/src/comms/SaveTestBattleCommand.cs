/*
 * Admin command that saves a village layout and a battle result under a name. The constructor
 * captures all three values, and Execute places them in a SaveTestBattle request.
 */
using System;
using com.torvinex.wolf.admin;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace comms
{
    public class SaveTestBattleCommand : AdminServiceCommand
    {
        private string name;

        private VillageLayoutTO villageLayout;

        private BattleResultTO battleResult;

        public SaveTestBattleCommand(string name, VillageLayoutTO villageLayout, BattleResultTO battleResult)
        {
            this.name = name;
            this.villageLayout = villageLayout;
            this.battleResult = battleResult;
        }

        protected override AdminReqRepType Type()
        {
            return AdminReqRepType.SaveTestBattle;
        }

        protected override void Execute(AdminReq req)
        {
            req.saveTestBattle = new ReqSaveTestBattle
            {
                name = name,
                villageLayout = villageLayout,
                battleResult = battleResult
            };
        }
    }
}
