/*
 * Attacks a war contest node through the shared attack flow. The static entry starts the flow
 * coroutine. Execute notifies an in-progress war stage and names the node in the request, and
 * PrepareWorldSetup marks the battle as war with node-based rewards. It costs no battle stone and
 * reports "NA" as its zone id.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

namespace comms
{
    internal class AttackWarNodeCommand : AttackPlayerCommand
    {
        private WarNodeTO node;
        
        public AttackWarNodeCommand()
        {
        }

        public static Coroutine StartCoroutine(WarNodeTO node)
        {
            var cmd = new AttackWarNodeCommand 
            {
                node = node
            };

            return Session.Instance.StartCoroutine(cmd.GetAndFightCoroutine());
        }

        protected override void Execute(WolfServiceReq req)
        {
            // The war stage is told of the attack only while it is a WarStageInProgress. The
            // request is filled either way.
            if (Session.Instance.Contests.War is WarStageInProgress)
            {
                Session.Instance.Contests.War.OnPlayerStartAttackNode(Session.Instance.Profile, node.nodeId);
            }

            req.attackContestNode = new ReqAttackContestNode
            {
                contestNodeId = node.nodeId
            };
        }

        protected override void PrepareWorldSetup(PVPWorldSetup setup)
        {
            setup.IsWar = true;
            setup.ContestNodeId = node.nodeId;

            var rewards = new BattleSetupRewards();
            setup.Rewards = rewards;
            setup.CanHaveUpgradingState = false;

            // Winning resources are added only during an in-progress war, as node.rewardPoints of
            // the contest currency. Otherwise the rewards object stays empty.
            if (Session.Instance.Contests.War is WarStageInProgress)
            {
                var resource = Session.Instance.Contests.War.ContestTemplate.currency;
                rewards.WinningResources.Add(ConfigUtils.CreateResource(resource, node.rewardPoints));
            }
        }

        protected override PlayerToAttackTO GetPlayerToAttack(WolfServiceResult result)
        {
            var response = result.Response;
            // Returns null when the response or its attackContestNode part is missing, which makes
            // the shared flow call OnFailed.
            return (response != null && response.attackContestNode != null) ? response.attackContestNode.playerToAttack : null;
        }

        protected override void OnFailed(WolfServiceResult result)
        {
            BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
            {
                Title = Lang.Tran("attackplayernode-fail-title", "Error"),
                Headline = Lang.Tran("attackplayernode-fail-headline", "Sorry!"),
                Body = Lang.Tran("attackplayernode-fail", "Sorry there was a problem.")
            });
        }

        protected override bool CostsBattleStone()
        {
            return false;
        }

        protected override string GetBattleZoneId()
        {
            return "NA";
        }
    }
}
