/*
 * Queues the server notice that a battle has started, carrying its id, its type and the replay
 * object to record. Execute copies the three values captured at enqueue time into the request.
 */
using UnityEngine;
using com.torvinex.wolf;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace comms
{
	class RecordOngoingBattleStart : WolfServiceCommand
	{
		private string battleId;
		private BattleReplayTO battleReplayTo;
		private BattleType battleType;
		
		public static void CreateAndEnqueue(string battleId, BattleType battleType, BattleReplayTO battleReplayTo)
		{
			var command = new RecordOngoingBattleStart();
			command.battleId = battleId;
			command.battleType = battleType;
			command.battleReplayTo = battleReplayTo;
			Session.Instance.Network.Enqueue(command);
		}
		
		/// <summary>
		/// Execute only builds the payload, and sending is left to the network queue the command
		/// was put on.
		/// </summary>
		protected override void Execute(WolfServiceReq req)
		{
			req.recordOngoingBattleStart = new ReqRecordOngoingBattleStart()
			{
				battleId = battleId,
				battleType = battleType,
				battleReplay = battleReplayTo
			};
		}
	}
}
