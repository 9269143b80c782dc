/*
 * Fetches a stored battle replay from the server and, if it can be played, switches to a replay
 * scene. Both entry points build the command and run GetAndReplayCoroutine on the session.
 * StartUserBeingAttacked replays the player's last defence as PvP and returns home afterwards, and
 * StartCoroutine replays any given id with an optional callback. The coroutine shows a transition,
 * runs the request, checks the result and releases the transition at its end. On failure it shows
 * a dialog in the normal case, but in the being-attacked case it quietly runs the finish callback
 * instead.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.commands;
using UnityEngine;
using JsonFx.Json;
using com.torvinex.wolf.model;

namespace comms
{
	public class ReplayAttackCommand : WolfServiceCommand
	{		
		private BattleReplayId replayId;
		private Action onFinishedReplay;
		/// <summary>
		/// Selects the quiet failure path. When it is set, each failure runs onFinishedReplay
		/// instead of showing a dialog, so the player still ends up back home.
		/// </summary>
		private bool isUserBeingAttackedReplay = false;

		public static Coroutine StartUserBeingAttacked(BattleResultTO lastDefence)
		{
			Action onFinishedReplay = () =>
			{
				// Runs after the replay ends or is cancelled, or when it cannot be shown. Base
				// rebuilding actions run only if a session still exists and the config defines
				// them.
				Session.Instance.Scenes.GoToHomeWorld( () =>
				{
					if(Session.Exists && Config.Shared.globals.baseRebuildingActions != null)
					{
						Session.Instance.Actions.Run(Config.Shared.globals.baseRebuildingActions);
					}
					
					if(TileWorld.Primary != null)
					{
						TileWorld.Primary.NotifyBuildingsOfLastAttack(lastDefence.replay);
					}
				} );
			};
			
			var replayCmd = new ReplayAttackCommand();
			
			var replayId = new BattleReplayId ();
			replayId.AttackClide = lastDefence.attackerClide;
			replayId.ReplayId = lastDefence.battleId;
			replayId.battleType = BattleType.BTPvP;
			
			replayCmd.replayId = replayId;
			replayCmd.onFinishedReplay = onFinishedReplay;
			replayCmd.isUserBeingAttackedReplay = true;
			
			return Session.Instance.StartCoroutine(replayCmd.GetAndReplayCoroutine());
		}
		
		public static Coroutine StartCoroutine(BattleReplayId replayId, Action onFinishedReplay = null)
		{
			var replayCmd = new ReplayAttackCommand();
			replayCmd.replayId = replayId;
			replayCmd.onFinishedReplay = onFinishedReplay;
			return Session.Instance.StartCoroutine(replayCmd.GetAndReplayCoroutine());
		}
		
		protected override void Execute(WolfServiceReq req)
		{
			req.replay = new ReqReplay();
			req.replay.attackClide = replayId.AttackClide;
			req.replay.replayId = replayId.ReplayId;
			req.replay.battleType = replayId.battleType;			
		}
		
		private IEnumerator GetAndReplayCoroutine()
		{
			var transition = Transition.Show();
			WolfServiceResult result = new WolfServiceResult();
			// Started separately rather than yielded on, so the loop below polls result.Finished
			// once per frame.
			Session.Instance.StartCoroutine( Execute(result) );
			
			while(!result.Finished)
				yield return null;
			
			if( result.Offline )
			{
				if( isUserBeingAttackedReplay )
				{
					if( onFinishedReplay != null )
						onFinishedReplay.Invoke();
					}
				else
					OfflineUtils.ShowOfflineDialog();
			}
			else
			{
				// A replay counts as playable only when the response, its replay payload, the
				// battle result, the village layout and the result's replay are all present.
				// Anything else goes to the generic failure branch.
				var replayData = result.Response != null ? result.Response.replay : null;
				if( replayData != null && replayData.battleResult != null && replayData.villageLayout != null
					&& replayData.battleResult.replay != null )
				{
					// Skip the battle if the config version does not match
					if(replayData.battleResult.replay.configVersion != Config.WorldConfig.battleConfigVersion )
					{
						Logger.Info("Replay: config version mismatch " + replayData.battleResult.replay.configVersion + " vs " + Config.WorldConfig.battleConfigVersion);
						if( isUserBeingAttackedReplay )
						{
							if( onFinishedReplay != null )
								onFinishedReplay.Invoke();
						}
						else 
						{
							BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
							{
								Title = Lang.Tran("replayattack-fail-cms-title", "Replay"),
								Headline = Lang.Tran("replayattack-fail-cms-headline", "Sorry!"),
								Body = Lang.Tran("replayattack-fail-cms", "Replay is no longer available.")
							});
						}
					}
					else if(replayData.battleResult.replay.engineVersion != 5)
					{
						// The replay must also have been recorded with engine version 5, and any
						// other version gets the same handling as a config mismatch.
						Logger.Info("Replay: config version mismatch " + replayData.battleResult.replay.engineVersion + " vs " + 5);
						if( isUserBeingAttackedReplay )
						{
							if( onFinishedReplay != null )
								onFinishedReplay.Invoke();
						}
						else 
						{
							BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
							{
								Title = Lang.Tran("replayattack-fail-engine-title", "Replay"),
								Headline = Lang.Tran("replayattack-fail-engine-headline", "Sorry!"),
								Body = Lang.Tran("replayattack-fail-engine", "Replay is no longer available.")
							});
						}
					}
					else
					{						
						var setup = new ReplayWorldSetup(replayData.villageLayout, replayData.battleResult, replayData.troopLevels);
						setup.ReplayId = replayId;
						// The same callback covers both ending and cancelling, so a being-attacked
						// replay returns home either way.
						setup.EndedReplayOverride = onFinishedReplay;
						setup.CancelledReplayOverride = onFinishedReplay;
						setup.IsUserAttackedReplay = isUserBeingAttackedReplay;
						Session.Instance.Scenes.GoToWorldSetup(setup);
					}
				}
				else
				{
					if( isUserBeingAttackedReplay )
					{
						if( onFinishedReplay != null )
							onFinishedReplay.Invoke();
					}
					else
					{
						BasicDialog.Show(new BasicDialog.DialogData("title-headline-1")
						{
							Title = Lang.Tran("replayattack-fail-title", "Replay"),
							Headline = Lang.Tran("replayattack-fail-headline", "Sorry!"),
							Body = Lang.Tran("replayattack-fail", "Sorry, there was a problem getting the replay")
						});
					}
				}
			}
			
			transition.Release ();
		}
	}
}
