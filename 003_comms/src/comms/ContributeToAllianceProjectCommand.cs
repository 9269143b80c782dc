/*
 * Contributes resources to an alliance project. Request shows a quick-load transition, stores the
 * template, amount and contribution time, and runs the command through the Execute overload that
 * takes response and offline callbacks. Execute builds the request and spends the resources
 * locally. HandleResponse releases the transition after the base handler has run.
 */
using System;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    class ContributeToAllianceProjectCommand : WolfServiceCommand
    {
        private Transition.Lock transitionLock;
        private AllianceProjectTemplate template;
        private Int32 amount;
        private Int64 contributionTime;

        public ContributeToAllianceProjectCommand()
        {
        }

        public static void Request(AllianceProjectTemplate template, Int32 amount, Int64 contributionTime, Action<WolfServiceResp> onResponse, Action onOffline)
        {
            ContributeToAllianceProjectCommand cmd = new ContributeToAllianceProjectCommand();
            cmd.transitionLock = Transition.Show(TransitionType.QuickLoad);

            cmd.template = template;
            cmd.amount = amount;
            cmd.contributionTime = contributionTime;
            cmd.Execute(onResponse, onOffline);
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.contributeToAllianceProject = new ReqContributeToAllianceProject()
            {
                amount = amount,
                projectTemplateId = template.id,
                contributionTime = contributionTime
            };

            // A zero or negative amount still sends the request but spends nothing. A positive
            // amount is spent from the template's required resource type.
            if (amount > 0)
            {
                StoredResources resources = Session.Instance.Profile.Resources;
                resources.Spend(template.resourceRequired.type, amount);
            }
        }

        internal override void HandleResponse(WolfServiceResp resp)
        {
            base.HandleResponse(resp);
            transitionLock.Release();
        }
    }
}
