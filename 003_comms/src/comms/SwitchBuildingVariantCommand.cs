/*
 * Queues a command that switches a building to a named variant, setting it on the request and on
 * the local building entity when the command executes.
 */
using com.torvinex.wolf.commands;

namespace comms
{
    public class SwitchBuildingVariantCommand : WolfServiceCommand
    {
        private EntityBuilding building;
        private string variant;

        public SwitchBuildingVariantCommand()
        { }

        /// <summary>
        /// Always returns true. No argument is checked here, so a null building only shows up in
        /// Execute.
        /// </summary>
        public static bool Enqueue(EntityBuilding building, string variant)
        {
            SwitchBuildingVariantCommand command = new SwitchBuildingVariantCommand
            {
                building = building,
                variant = variant
            };
            Session.Instance.Network.Enqueue(command);
            return true;
        }

        protected override void Execute(WolfServiceReq req)
        {
            // Without a building entity the request is left untouched and the local variant is not
            // changed.
            if (building != null && building.Entity != null)
            {
                req.switchBuildingVariant = new ReqSwitchBuildingVariant()
                {
                    buildingId = building.Entity.Id,
                    variantId = variant,
                };
                req.type = ReqRepType.SwitchBuildingVariant;
                building.Entity.VariantName = variant;
            }
        }
    }
}
