/*
 * Queues a technique upgrade for one troop level record. Execute captures the technique level and
 * step before and after Apply, so the request carries both states. The mocked path only runs
 * Apply.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

namespace comms
{
    internal class UpgradeTechniqueCommand : WolfServiceCommand
    {
        private TroopLevelTO troopLevel;

        public UpgradeTechniqueCommand()
        { }

        public static void CreateAndEnqueue(TroopLevelTO troopLevel)
        {
            UpgradeTechniqueCommand command = new UpgradeTechniqueCommand
            {
                troopLevel = troopLevel,
            };
            Session.Instance.Network.Enqueue(command);
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.upgradeTechnique = new ReqUpgradeTechnique();
            // The before values are copied out first. The after values below are read from the
            // same troopLevel object once Apply has run, so this order matters.
            req.upgradeTechnique.techniqueLevelBefore = troopLevel.techniqueLevel;
            req.upgradeTechnique.stepsBefore = troopLevel.techniqueStep;
            req.upgradeTechnique.troopId = troopLevel.troopId;

            Apply();

            req.upgradeTechnique.techniqueLevelAfter = troopLevel.techniqueLevel;
            req.upgradeTechnique.stepsAfter = troopLevel.techniqueStep;
        }

        #region ICommand implementation

        internal override void HandleMocked()
        {
            Apply();
        }

        #endregion

        private void Apply()
        {
            UserProfile profile = Session.Instance.Profile;
            PlayerTroops playerTroops = profile.Troops;

            playerTroops.ApplyUpgradeTechnique(troopLevel);
        }
    }
}
