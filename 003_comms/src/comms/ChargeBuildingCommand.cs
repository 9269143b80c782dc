/*
 * Charges a building one step. TryAndEnqueue finds the next chargeable BuildingCharge, checks its
 * costs through Requirements.Act, and queues a command holding the EntityBuildingCharges only if
 * the check succeeds. When the command runs, Execute reads the next charge again and spends its
 * costs locally. It then advances the charge count and start time and writes the new state into
 * the request. Quest state is prepared before these changes, and the context is invalidated after
 * them.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.commands;

namespace comms
{
    public class ChargeBuildingCommand : WolfServiceCommand
    {
        private EntityBuildingCharges buildingCharges;

        public ChargeBuildingCommand()
        {
        }

        /// <summary>
        /// Returns without doing anything on null input or when nothing is chargeable. The command
        /// is enqueued only inside the requirements callback, so a failed check just logs on the UI
        /// channel.
        /// </summary>
        public static void TryAndEnqueue(EntityBuildingCharges buildingCharges)
        { 
            if (buildingCharges == null)
            {
                return;
            }
            
            BuildingCharge nextChargable = buildingCharges.GetNextChargable();
            //If there are no charges available, bail here
            if (nextChargable == null)
            {
                return;
            }
            
            //Check we can afford the requirements
            Requirements.Act(nextChargable.costs.GetEnumerator(),
                (result) => 
                {
                    if (result.Success)
                    {
                        ChargeBuildingCommand cmd = new ChargeBuildingCommand()
                        {
                            buildingCharges = buildingCharges
                        };
                        
                        Session.Instance.Network.Enqueue(cmd);
                    }
                    else 
                    {
                        Logger.InfoCh("UI", "Failed requirements for ChargeBuildingCommand");
                    }
                });
        }

        protected override void Execute(WolfServiceReq req)
        {
            Session.Instance.Quests.PreStateChange();

            // The next charge is read again here rather than stored, so it reflects the state when
            // the command runs, not when it was queued.
            BuildingCharge nextCharge = buildingCharges.GetNextChargable();
            UserProfile playerProfile = Session.Instance.Profile;
            
            //Remove costs now
            foreach (Resource cost in nextCharge.costs)
            {
                playerProfile.Resources.Spend(cost);
            }

            DateTime newBuildingChargedTime;
            int newCharge = 0;
            
            // When the next charge is the current one, the new start time chains off the old one:
            // a ChargedTime of 12:00:00 plus a durationSeconds of 3600 gives 13:00:00. Otherwise
            // the charge starts at the current server time.
            if (nextCharge == buildingCharges.GetCurrentCharge())
            {
                newBuildingChargedTime = buildingCharges.ChargedTime.AddSeconds(buildingCharges.GetCurrentCharge().durationSeconds);
            }
            else 
            {
                newBuildingChargedTime = ServerTime.Instance.GetCurrentTime();
            }
            
            // Capped at the template's charge count: with 3 charges defined, Charges 2 becomes 3
            // and Charges 3 stays 3.
            newCharge = Mathf.Min(buildingCharges.Charges+1, buildingCharges.TemplateAsBuilding.charges.Count);
            buildingCharges.SetCharges(newCharge, newBuildingChargedTime);
            
            // Filled from buildingCharges after SetCharges, so the request carries the values just
            // stored locally, with the start time as a Unix millisecond timestamp.
            req.chargeBuilding = new ReqChargeBuilding()
            {
                buildingId = buildingCharges.Entity.Id, 
                newCharge = buildingCharges.Charges,
                startTime = DateUtils.DateTimeToUnixMSTimestamp(buildingCharges.ChargedTime)
            };
            
            Session.Instance.Context.InvalidateContext();
        }
    }
}
