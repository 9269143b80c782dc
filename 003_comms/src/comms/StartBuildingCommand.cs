/*
 * Places a new building in the player's world and pays for it. Execute adds the entity at the
 * given tile, starts construction, spends the template costs and tracks one analytics event per
 * cost. It then builds the purchase request with the construction start time and opens edit mode
 * on the new building. CreateAndEnqueue reads CreatedEntity after queueing and, if the building
 * can already finish, queues a finish command.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
    public class StartBuildingCommand : WolfServiceCommand
    {
        private BuildingTemplate template;
        private TilePosition position;

        // for deserializing
        public StartBuildingCommand()
        {
        }

        /// <summary>
        /// Set only by Execute; it stays null until Execute has run with a profile.
        /// </summary>
        public TileEntity CreatedEntity
        {
            get;
            private set;
        }

        public static StartBuildingCommand CreateAndEnqueue(BuildingTemplate template, TilePosition position)
        {
            var cmd = new StartBuildingCommand()
            {
                template = template,
                position = position
            };

            Session.Instance.Network.Enqueue(cmd);

            // This is non-null only if Execute already ran inside Enqueue; otherwise the finish
            // check below is skipped.
            var entity = cmd.CreatedEntity;
            if (entity != null)
            {
                var building = entity.Building;
                // A building that can finish at once gets its finish command queued right after
                // the start command.
                if (building.CanFinishWork())
                {
                    FinishBuildingWorkCommand.Enqueue(building);
                }
            }

            return cmd;
        }

        override protected void Execute(WolfServiceReq req)
        {
            UserProfile profile = Session.Instance.Profile;

            if (profile != null)
            {
                TileWorld world = profile.World;
                // The entity belongs to owner 0 and gets a freshly generated id; the same id is
                // sent in the request.
                TileEntity entity = world.Factory.Add(template, world.Owners.GetOwner(0), world.Factory.GenerateId(), position.x, position.y);
                CreatedEntity = entity;

                entity.Building.StartBuilding();

                profile.Resources.Spend(template.costs);

                // report intergame BI event
                for (int i = 0; i < template.costs.Count; i++)
                {
                    Resource cost = template.costs[i];
                    // ig_item_quantity is 1 for the first cost and 0 for the rest. With costs of
                    // gold then wood, the rows report 1 and 0, so the building counts once however
                    // many currencies it costs.
                    Analytics.TrackEvent("ig.buy",
                        new Dictionary<string, string>()
                        {
                            { "ig_item", template.id },
                            { "ig_item_quantity", Mathf.Max(1 - i, 0).ToString() },
                            { "ig_currency_type_spend", cost.type.ToString() },
                            { "ig_currency_quantity_spend", cost.amount.ToString() },
                            { "ig_item_group", "building" }
                        });
                }

                // startTime is the building's work start time as a Unix millisecond timestamp,
                // matching the local construction start.
                req.buyBuilding = new ReqBuyBuilding()
                {
                    buildingId = entity.Id,
                    x = position.x,
                    y = position.y,
                    startTime = DateUtils.DateTimeToUnixMSTimestamp(entity.Building.WorkStartTime),
                    targetTemplateId = template.id
                };

                // enter edit mode
                WorldEditor editor = world.Editor;
                if (editor != null)
                {
                    editor.StartEditMode(entity);
                    editor.Select(entity);
                }

                // Reminders are invalidated after the world and resources have changed.
                Session.Instance.Reminders.Invalidate();
            }
            else
            {
                Logger.WarnCh("comms", "Executed StartUpgradeBuildingCommand but owner's profile is null.");
            }
        }
    }
}
