/*
 * Starts a dispatch mission. Enqueue captures the slot, the mission, the troops, a per-troop auto
 * flag and the current server time. Execute builds the request and tracks analytics. It then marks
 * the troops as dispatched and starts the mission on the local profile.
 */
using com.torvinex.wolf.commands;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace comms
{
    public class StartDispatchMissionCommand : WolfServiceCommand
    {
        private string slotId;
        private string missionId;
        /// <summary>
        /// Taken when the command is enqueued, so the server request and the local mission start
        /// use the same moment even if Execute runs later.
        /// </summary>
        private long startTime;
        private List<string> troops;
        private List<bool> troopWasAuto;

        // for deserialization/reporting
        public StartDispatchMissionCommand()
        {
        }

        public static bool Enqueue(string slotId, string missionId, List<string> troops, List<bool> wasAuto)
        {
            var cmd = new StartDispatchMissionCommand()
            {
                slotId = slotId,
                missionId = missionId,
                startTime = ServerTime.Instance.GetCurrentTimeLong(),
                troops = troops,
                troopWasAuto = wasAuto
            };

            Session.Instance.Network.Enqueue(cmd);
			
			// Returns true after queueing; no path returns false.
			return true;
        }

        override protected void Execute(WolfServiceReq req)
        {
            // Create server request
            req.startDispatchMission = new ReqStartDispatchMission()
            {
                slotId = slotId,
                missionId = missionId,
                missionStartTime = startTime
            };
            // The request type is set explicitly alongside the payload.
            req.type = ReqRepType.StartDispatchMission;

            // The analytics event below joins troops and auto flags into comma lists: ["a","b"]
            // and [true,false] give "a,b" and "true,false". The archetype comes from the mission
            // config.
            req.startDispatchMission.assignedTroops.AddRange(troops);

            // Report intergame data
            Analytics.TrackEvent(
                "dispatch.start",
                    new Dictionary<string, string>() {
                    { "slot_id", slotId },
                    { "mission_id", missionId},
                    { "archetype_id", Config.Shared.GetDispatchMissionById(missionId).archetypeId},
                    { "troops", string.Join(",", troops.ToArray())},
                    { "troops_auto", string.Join(",", troopWasAuto.Select(wa => wa.ToString().ToLower()).ToArray())}
                });
            
            // Do local stuff - removing troop from available and start the dispatch mission            
            UserProfile profile = Session.Instance.Profile;
            // Troops are flagged as on dispatch, then the mission starts locally with the same
            // start time that was sent.
            profile.Troops.SetTroopsOnDispatch(troops, missionId);
            profile.DispatchMissions.StartMission(slotId, startTime, troops);
        }
    }
}
