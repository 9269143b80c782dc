using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;

namespace comms
{
    /// <summary>
    /// Pays to clear the player's donation cooldown on an alliance project.
    /// </summary>
    internal class PayToSkipAllianceProjectCooldownCommand : WolfServiceCommand
    {
        // [Data] Target resource to skip the cooldown after donating resources to an alliance project.
        private Resource paid;

        // [Data] The project template id of the player's current alliance project donation.
        // Required to also update cooldown timestamp in AllianceProjectStatus.
        private string projectId;

        // [Data] The secs to finish cooldown
        private int secsToFinish;

        /// <summary>
        /// The instantiation function to use when creating a new instance of this class.
        /// </summary>
        public PayToSkipAllianceProjectCooldownCommand() { }

        public static PayToSkipAllianceProjectCooldownCommand CreateAndEnqueue(AllianceProjectTemplate template, Resource paid, int secsToFinish)
        {
            PayToSkipAllianceProjectCooldownCommand command = new PayToSkipAllianceProjectCooldownCommand { paid = paid, projectId = template.id, secsToFinish = secsToFinish };
            Session.Instance.Network.Enqueue(command);
            return command;
        }

        /// <summary>
        /// Mocked mode applies the same local effects without building a request.
        /// </summary>
        internal override void HandleMocked()
        {
            DoIt();
        }

        #region implemented abstract members of WolfServiceCommand
        protected override void Execute(WolfServiceReq req)
        {
            // Local spend and cooldown reset happen before the request is built and do not wait
            // for the server.
            DoIt();
            req.payToSkipProjectDonation = new ReqPayToSkipProjectDonation
            {
                projectTemplateId = projectId,
                spent = paid.resourceTO,
                secsToFinish = secsToFinish
            };
        }
        #endregion

        private void DoIt()
        {
            UserProfile me = Session.Instance.Profile;
            me.Resources.Spend(paid);

            // Find project and query my donation
            AllianceProjectStatus status = me.Alliance.Projects.States.Find(s => s.Template.id == projectId);
            // A missing project or donation still spends the resource; only the cooldown reset is
            // skipped.
            if (status != null)
            {
                var myDonation = status.Donations.Find(d => d.clide == me.Clide);
                if (myDonation != null)
                {
                    // Zero marks the donation cooldown as finished.
                    myDonation.cooldownTimestamp = 0;
                }
            }
        }
    }
}
