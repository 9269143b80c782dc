/*
 * Cancels or declines the dispatch mission in a task slot. StartCoroutine looks up the mission and
 * runs the request. Execute builds the clear request, frees the mission's troops locally, logs
 * analytics and moves the slot into cooldown.
 */
using System.Collections;
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System;

namespace comms
{
    public class CancelCurrentMissionCommand : WolfServiceCommand
    {
        private DispatchMission mission;
        private DispatchMissionTaskSlotTO slot;
        private bool declined;

        public CancelCurrentMissionCommand()
        {
            // Intentional
        }

        public static UnityEngine.Coroutine StartCoroutine(DispatchMissionTaskSlotTO taskSlot, bool declined)
        {
            // Returns null and starts nothing when the slot has no mission or the mission id is
            // not found.
            if (taskSlot == null || taskSlot.mission == null)
            {
                return null;
            }

            var mission = UserDispatchMissions.GetMissionById(taskSlot.mission.missionId);
        	if (mission == null)
        	{
        		return null;
        	}

            var command = new CancelCurrentMissionCommand()
            {
                slot = taskSlot, mission = mission, declined = declined
            };

            return Session.Instance.StartCoroutine(command.SkipCoroutine());
        }

        private IEnumerator SkipCoroutine()
        {
            WolfServiceResult result = new WolfServiceResult();
            yield return Session.Instance.StartCoroutine(Execute(result));
        }

        protected override void Execute(WolfServiceReq req)
        {
            // Cooldown ends at the current server time plus the mission's
            // postMissionCoolDownSeconds; for example, 300 gives five minutes from now. The result
            // is sent and stored as a Unix millisecond timestamp.
            DateTime cooldownStart = ServerTime.Instance.GetCurrentTime().AddSeconds(mission.postMissionCoolDownSeconds);

            Int64 timestamp = DateUtils.DateTimeToUnixMSTimestamp(cooldownStart);
            req.clearDispatchMission = new ReqClearDispatchMission()
            {
                slotId = slot.slotId,
                missionId = mission.id,
                nextAvailableTimeAfter = timestamp
            };

            req.type = ReqRepType.ClearDispatchMission;
            // Every troop id assigned to the slot's mission is both listed in the request and
            // unassigned on the local profile.
            req.clearDispatchMission.assignedTroops.AddRange(slot.mission.assignedTroopId);
            foreach (var tId in slot.mission.assignedTroopId) {
                Session.Instance.Profile.Troops.UnassignTroopFromMission(tId);
            }

            var eventData = new Dictionary<string, string>();
            if (slot != null) {
                eventData["slot_id"] = slot.slotId;
            }
            if (mission != null) {
                eventData["mission_id"] = mission.id;
                eventData["archetype_id"] = mission.archetypeId;
                eventData["special_mission"] = mission.special.ToString().ToLower();
            }
            // The event name depends on declined: dispatch.decline or dispatch.cancel.
            Analytics.TrackEvent(declined ? "dispatch.decline" : "dispatch.cancel", eventData);

            // The local cooldown uses the same timestamp that was sent in the request, so both
            // carry one end time.
            Session.Instance.DispatchMissions.MoveMissionToCooldown(slot.slotId, timestamp);
        }
    }
}
