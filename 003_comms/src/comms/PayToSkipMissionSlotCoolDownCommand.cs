using System;
using System.Collections;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System.Collections.Generic;
using UnityEngine;

namespace comms
{
	/// <summary>
	/// Pays premium to skip a dispatch mission slot cooldown; this runs on its own coroutine
	/// instead of the network queue.
	/// </summary>
	public class PayToSkipMissionSlotCoolDownCommand : WolfServiceCommand
	{
		private string slotId;
		private long availableTime;
		private long skipTime;
		private Int32 premiumSpent;

		public PayToSkipMissionSlotCoolDownCommand() { }

		/// <summary>
		/// timeSkipped and the slot's previous available time are sent so the server can check the
		/// skip.
		/// </summary>
		public static Coroutine StartCoroutine(DispatchMissionTaskSlotTO taskSlot, long timeSkipped, int premium)
		{
			PayToSkipMissionSlotCoolDownCommand command = new PayToSkipMissionSlotCoolDownCommand
			{
				slotId = taskSlot.slotId,
				premiumSpent = premium,
				availableTime = taskSlot.nextAvailableTime,
				skipTime = timeSkipped,
			};

			return Session.Instance.StartCoroutine(command.SkipCoroutine());
		}

		private IEnumerator SkipCoroutine()
		{
			WolfServiceResult result = new WolfServiceResult();
			yield return Session.Instance.StartCoroutine(Execute(result));
		}
		#region implemented abstract members of WolfServiceCommand


		protected override void Execute(WolfServiceReq req)
		{
			// A zero or negative price spends nothing, though the request still reports the
			// amount.
			if (this.premiumSpent > 0)
			{
				UserProfile profile = Session.Instance.Profile;
				profile.Resources.Spend(ResourceType.Premium, premiumSpent);
			}

			req.payToSkipMissionSlotCoolDown = new ReqPayToSkipMissionSlotCoolDown
			{
				slotId = slotId,
				nextAvailableTimeBefore = availableTime,
				skipAtTime = skipTime,
				spent = new ResourceTO
				{
					amount = premiumSpent,
					type = ResourceType.Premium
				}
			};

            req.type = ReqRepType.PayToSkipMissionSlotCoolDown;

			// Analytics
			Dictionary<string, string> eventData = new Dictionary<string, string>
			{
				{ "slot_id", this.slotId },
				{ "ig_currency_type_spend",		req.payToSkipMissionSlotCoolDown.spent.type.ToString()},
				{ "ig_currency_quantity_spend", req.payToSkipMissionSlotCoolDown.spent.amount.ToString()}
			};

			Analytics.TrackEvent("dispatch.skipcooldown", eventData);
		}

		internal override void HandleResponse(WolfServiceResp resp)
		{
			base.HandleResponse(resp);

			// The server answers with the slot's next mission.
			if (resp.payToSkipMissionSlotCoolDown != null)
			{
				Session.Instance.Profile.DispatchMissions.SetNewMission(slotId, resp.payToSkipMissionSlotCoolDown.newMission);
			}
		}

		internal override void HandleMocked()
		{
			base.HandleMocked();

			// Get directly mock dispatch mission instead of requesting it from a server.
			DispatchMissionSlot slot = UserDispatchMissions.GetSlotById(slotId);
			if (slot != null)
			{
				foreach (DispatchMission template in Config.Shared.dispatchMission)
				{
					if (slot.ranges.Contains(template.range))
					{
						DispatchMissionTaskTO mission = new DispatchMissionTaskTO();
						mission.missionId = template.id;
						mission.createTime = ServerTime.Instance.GetCurrentTimeLong();

						DispatchMissionTaskSlotTO taskSlot = new DispatchMissionTaskSlotTO();
						taskSlot.mission = mission;
						taskSlot.slotId = slot.id;

						Session.Instance.Profile.DispatchMissions.SetNewMission(this.slotId, taskSlot);
						break;
					}
				}
			}
		}
		#endregion
	}
}
