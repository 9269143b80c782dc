/*
 * Admin command that asks the server to simulate an attack on the current player using a minimal
 * replay.
 */
using System;
using com.torvinex.wolf.admin;
using com.torvinex.wolf.model;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    public class SimulateAttackCommand : AdminServiceCommand
    {
        public SimulateAttackCommand()
        {
             
        }

        protected override AdminReqRepType Type()
        {
            return AdminReqRepType.SimulateAttack;
        }

        protected override void Execute(AdminReq req)
        { 
            // The replay holds one input, a troop deployment at (0, 0) on tick 2. It uses engine
            // version 5 and the world config's battle config version.
            var replay = new BattleReplayTO
            {
                configVersion = Config.WorldConfig.battleConfigVersion,
                engineVersion = 5,
                inputs =
                {
                    new PlayerInputTO
                    {
                        tickNumber = 2,
                        type = PlayerInputTO.Type.DeployTroop,
                        deployTroop = new PlayerInputDeployTroopTO
                        {
                            x = 0f,
                            y = 0f
                        }   
                    }
                }
            };

            Logger.InfoCh(LogChannel.Comms, "simulating attack");
            // The result names the current profile's clide as defender and carries that replay.
            req.simulateAttack = new ReqSimulateAttack
            {
                battleResult = new BattleResultTO
                {
                    defenderClide = Session.Instance.Profile.Clide,
		            replay = replay
                }                
            };   
        }
    }
}
