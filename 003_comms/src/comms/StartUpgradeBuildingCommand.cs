/*
 * Queues a command that either upgrades a building to a target template or, when no target is
 * given, removes a removable obstacle. CreateAndEnqueue checks the building and hands the command
 * to the session's network queue. When the building can already finish its current work, it also
 * queues a finish-work command. Execute later runs against the outgoing request: it starts the
 * upgrade or removal on the building, spends the matching cost from the profile, sends one
 * analytics purchase event per cost entry and fills the upgrade request.
 */
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using UnityEngine;

namespace comms
{
    public class StartUpgradeBuildingCommand : WolfServiceCommand
    {
        private EntityBuilding building;
        /// <summary>
        /// Null means the command removes the building instead of upgrading it, and both
        /// CreateAndEnqueue and Execute branch on this.
        /// </summary>
        private BuildingTemplate targetUpgrade;

        public StartUpgradeBuildingCommand()
        {
        }

        public static void CreateAndEnqueue(EntityBuilding building, BuildingTemplate targetUpgrade = null)
        {
            if (building == null)
            {
                return;
            }

            // A null target means removal, which is allowed only for buildings that report
            // themselves as removable obstacles.
            if (targetUpgrade == null && !building.IsRemovableObstacle())
            {
                Logger.Error(FeatureType.Unspecified, "Trying to remove building where it is not removable: " + building.TemplateAsBuilding.id);
                return;
            }

            if (building.WorkInProgress)
            {
                Logger.Warn("Building already work in progress: " + building + " Cancelling upgrade action.");
                return;
            }

            StartUpgradeBuildingCommand command = new StartUpgradeBuildingCommand
            {
                building = building,
                targetUpgrade = targetUpgrade
            };
            Session.Instance.Network.Enqueue(command);

            // The finish-work command is enqueued after the start command, not in place of it.
            if (building.CanFinishWork())
            {
                FinishBuildingWorkCommand.Enqueue(building);
            }
        }

        protected override void Execute(WolfServiceReq req)
        {
            Session.Instance.Quests.PreStateChange();

            // With an upgrade the cost is the target template's costs, and with a removal it is
            // the building's current template costs.
            var cost = new List<Resource>();

            if (targetUpgrade != null)
            {
                cost.AddRange(targetUpgrade.costs);
            }
            else
            {
                cost.AddRange(building.Template.costs);
            }

            if (targetUpgrade != null)
            {
                building.StartUpgrade(targetUpgrade);
            }
            else
            {
                building.StartRemove();
            }

            UserProfile profile = Session.Instance.Profile;
            profile.Resources.Spend(cost);

            // Analytics
            var purchased_item_type = (targetUpgrade != null) ? targetUpgrade.id : building.TemplateAsBuilding.id;
            // One event per cost entry, and only the first carries an item quantity of 1. A
            // two-resource cost gives quantities 1 then 0, so the item is counted once.
            for (int c = 0; c < cost.Count; c++)
            {
                Resource r = cost[c];
                Analytics.TrackEvent("ig.buy", new Dictionary<string, string>
                {
                    {"ig_item", purchased_item_type},
                    {"ig_item_quantity", Mathf.Max(1 - c, 0).ToString()},
                    {"ig_currency_type_spend", r.type.ToString()},
                    {"ig_currency_quantity_spend", r.amount.ToString()},
                    {"ig_item_group", (targetUpgrade != null) ? "building" : "removeObstacle"}
                });
            }

            // startTime is read only after StartUpgrade or StartRemove has run above, so any start
            // time those calls record is what the server receives.
            req.upgradeBuilding = new ReqUpgradeBuilding
            {
                buildingId = building.Entity.Id,
                startTime = DateUtils.DateTimeToUnixMSTimestamp(building.WorkStartTime),
                upgradeTargetTemplateId = (targetUpgrade != null) ? targetUpgrade.id : null,
            };
            Session.Instance.Reminders.Invalidate();
        }
    }
}
