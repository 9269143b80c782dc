/*
 * Admin helper that moves a contest stage's start time back by a multiple of its configured
 * duration. SendShift builds and sends the command, then updates the stage's times in the response
 * callback. On success, it nudges the stage toward the next one.
 */
using System;
using com.torvinex.wolf.admin;
using com.torvinex.wolf.commands;
using UnityEngine;

namespace comms
{
    public class ShiftContestStageCommand : AdminServiceCommand
    {
        private string contestid;
        private string allianceid;
        private com.torvinex.wolf.config.ContestStage contestStage;
        private Int64 stageStartTime;

        public ShiftContestStageCommand()
        {
            
        }

        protected override AdminReqRepType Type()
        { 
           return AdminReqRepType.ShiftContestStage; 
        }

        protected override void Execute(AdminReq req)
        {
            Logger.InfoCh(LogChannel.Comms, "shifting contest stage start time");
            req.shiftContestStage = new ReqShiftContestStage
            {
                allianceId = allianceid,
                contestStage = contestStage.id,
                stageStartTime = stageStartTime,
                contestId = contestid
            };
        }

        public static void SendShift(ContestStageBase stage)
        {
            var myAlliance = Session.Instance.MyAlliance;
		    var currentTime = ServerTime.Instance.GetCurrentTimeLong();
            // The new start is the current server time minus the resolved envDurationSeconds times
            // 1001; for example, 100 gives now minus 100100.
            Int64 newStageStartTime = currentTime-((ConfigUtils.Resolve(stage.StageTemplate.envDurationSeconds, 0))*1001);
            new ShiftContestStageCommand
            {
                // Without an alliance, allianceId is sent as null.
                allianceid = myAlliance != null ? myAlliance.Id : null,
                contestid = stage.Id,
                contestStage = stage.StageTemplate,
                stageStartTime = newStageStartTime
            }.Execute(resp => 
			{ 
				// Start and expire times are set in the callback whatever the status. Only an OK
				// status calls TryNudgeForNextStage.
				stage.StartTime = DateUtils.UnixTimeStampToDateTime((long)newStageStartTime);
				stage.ExpireTime = DateUtils.UnixTimeStampToDateTime((long)newStageStartTime);
				
				if (resp.status == AdminRespStatus.OK)
				{
					stage.TryNudgeForNextStage();
				}
			} );
        }

    }
}
