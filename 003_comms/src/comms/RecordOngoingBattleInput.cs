/*
 * Queues a report of player inputs for a battle that is still in progress, tagged with its id and
 * battle type.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using com.torvinex.wolf;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace comms
{
	class RecordOngoingBattleInput : WolfServiceCommand
	{
		private string battleId;
		private BattleType battleType;
		/// <summary>
		/// Kept as a sequence and only enumerated when Execute copies it, so a lazy query, or a
		/// list changed after enqueueing, is read as it stands at that time.
		/// </summary>
		private IEnumerable<PlayerInputTO> playerInputs;
		
		public static void CreateAndEnqueue(string battleId, BattleType battleType, IEnumerable<PlayerInputTO> playerInputs)
		{
			var command = new RecordOngoingBattleInput();
			command.battleId = battleId;
			command.playerInputs = playerInputs;
			command.battleType = battleType;
			Session.Instance.Network.Enqueue(command);
		}
		
		protected override void Execute(WolfServiceReq baseReq)
		{
			var req = new ReqRecordOngoingBattleInput();
			req.battleId = battleId;
			req.inputs.AddRange(playerInputs);
			req.battleType = battleType;
			
			baseReq.recordOngoingBattleInput = req;
		}
	}
}
