/*
 * Expires a dispatch mission and starts its cooldown. StartCoroutine resolves the mission for a
 * task slot and runs the command's Execute coroutine. Execute sends the slot, mission, create time
 * and cooldown end, tracks analytics, and moves the slot's mission to cooldown locally.
 */
using System;
using com.torvinex.wolf.model;
using com.torvinex.wolf.commands;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using com.torvinex.wolf.config;

namespace comms
{
    public class ExpireDispatchMissionCommand : WolfServiceCommand
    {
        private string slotId;
        private DispatchMission mission;
        private long createdTime;

        public ExpireDispatchMissionCommand()
        {
        }

        /// <summary>
        /// Returns null and sends nothing when the slot or its mission is null, or when the mission
        /// id matches no known mission.
        /// </summary>
        public static Coroutine StartCoroutine(
            DispatchMissionTaskSlotTO taskSlot)
        {
            if (taskSlot == null || taskSlot.mission == null)
            {
                return null;
            }
            DispatchMission mission =
                UserDispatchMissions.GetMissionById(taskSlot.mission.missionId);
            if (mission == null)
            {
                return null;
            }
            
            ExpireDispatchMissionCommand cmd = new ExpireDispatchMissionCommand();
            cmd.slotId = taskSlot.slotId;
            cmd.mission = mission;
            cmd.createdTime = taskSlot.mission.createTime;

            return Session.Instance.StartCoroutine(cmd.ExpireCoroutine());
        }

        private IEnumerator ExpireCoroutine()
        {
            // The result is not read afterwards; the coroutine only waits for the exchange to
            // finish.
            WolfServiceResult result = new WolfServiceResult();
            yield return Session.Instance.StartCoroutine(Execute(result));
        }
        
        protected override void Execute(WolfServiceReq req)
        {
            // The cooldown ends postMissionCoolDownSeconds after the current server time. With 300
            // seconds it is now plus five minutes, sent as a Unix millisecond timestamp.
            DateTime cooldownTime =
                ServerTime.Instance.GetCurrentTime().AddSeconds(mission.postMissionCoolDownSeconds);
            long nextAvailableTimeAfter = DateUtils.DateTimeToUnixMSTimestamp(cooldownTime);
			
            req.expireDispatchMission = new ReqExpireDispatchMission()
            {
                slotId = slotId,
                missionId = mission.id,
                missionCreateTime = createdTime,
                nextAvailableTimeAfter = nextAvailableTimeAfter
            };
			
            req.type = ReqRepType.ExpireDispatchMission;
            Dictionary<string, string> custom = new Dictionary<string, string>()
            {
                { "slot_id", slotId }
            };
            if (mission != null)
            {
                custom["mission_id"] = mission.id;
                custom["archetype_id"] = mission.archetypeId;
            }
            Analytics.TrackEvent("dispatch.expire", custom);
            
            // The local cooldown uses the same timestamp that was placed in the request.
            Session.Instance.DispatchMissions.MoveMissionToCooldown(slotId, nextAvailableTimeAfter);
        }
    }
}
