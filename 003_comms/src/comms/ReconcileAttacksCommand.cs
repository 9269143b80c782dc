/*
 * Applies the local effects of defences the player suffered that are not yet reconciled, then
 * tells the server which battles were settled. CreateAndEnqueue stores the profile and queues the
 * command, and the profile changes only when Execute runs.
 */
using System;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;

namespace comms
{
	public class ReconcileAttacksCommand : WolfServiceCommand
	{
		private UserProfile profile;
		
		public static void CreateAndEnqueue(UserProfile profile)
		{
			var command = new ReconcileAttacksCommand();
			command.profile = profile;
			Session.Instance.Network.Enqueue (command);
		}
		
		protected override void Execute(WolfServiceReq req)
		{
			// Each entry found here is marked reconciled below, so a later run does not charge the
			// same raid twice.
			var recentDefences = profile.Records.RecentDefences.FindAll( (to) => !to.reconciled );
			foreach(var defence in recentDefences)
			{
				if(defence.raided != null)
				{
					foreach(var stolen in defence.raided.resources)
					{
						var currentResource = profile.Resources.Get(stolen.type);
						var originalResource = stolen.storageAmount;
						if(currentResource > 0 && originalResource > 0)
						{
							// Takes no more than the player holds: 500 held against 800 recorded
							// spends 500, and a type with nothing held is skipped.
							var stolenAmount = Math.Min(currentResource, originalResource);
							profile.Resources.Spend(stolen.type, stolenAmount);
						}
					}
				}
				
				profile.Resources.Add(ResourceType.Honour, defence.defenderHonourChange);
				if(!defence.attackerWon)
					profile.Stats.AddStat("defence-won", 1);
				defence.reconciled = true;
			}
			
			// Built even when no defence was pending, in which case the id list is empty.
			req.reconcileAttacks = new ReqReconcileAttacks();
			req.reconcileAttacks.battleIds.AddRange(recentDefences.Select( (to) => to.battleId ));
		}
	}
}
