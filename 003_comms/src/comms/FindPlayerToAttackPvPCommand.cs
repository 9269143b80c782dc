/*
 * Finds a PvP opponent and starts the fight, building on AttackPlayerCommand. StartCoroutine
 * stores an optional battle zone and starts GetAndFightCoroutine. Execute asks for an opponent at
 * the player's battle streak stage, optionally within the zone. GetPlayerToAttack pulls the
 * opponent from the response, OnFailed shows a no-opponent dialog, and PrepareWorldSetup sets
 * rewards, counts the start and queues payment. RestorePreviousFindPlayerToAttack rebuilds a
 * battle world from a saved opponent and replays its recorded inputs.
 */
using System;
using com.torvinex.wolf.model;
using com.torvinex.wolf.commands;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;
using System.Collections;
using System.Collections.Generic;

namespace comms
{
    class FindPlayerToAttackPvPCommand : AttackPlayerCommand
    {
        private BattleZoneTemplate battleZone;
        
        public FindPlayerToAttackPvPCommand()
        {
        }

        public static Coroutine StartCoroutine(BattleZoneTemplate battleZone = null)
        {
            FindPlayerToAttackPvPCommand cmd = new FindPlayerToAttackPvPCommand();
            cmd.battleZone = battleZone;
            return Session.Instance.StartCoroutine(cmd.GetAndFightCoroutine());
        }

        protected override void Execute(WolfServiceReq req)
        {
            req.findPlayerToAttack = new ReqFindPlayerToAttack()
            {
                battleStage = Session.Instance.Profile.Records.BattleStreak
            };
            if (battleZone != null)
            {
                req.findPlayerToAttack.battleZoneId = battleZone.id;
            }
        }

        /**
         * Assign pvp rewards
         * Spend a stone!
         */
        protected override void PrepareWorldSetup(PVPWorldSetup setup)
        {
            // Rewards are prepared before the battle payment is queued.
            PrepRewards(setup, battleZone);

            Session.Instance.Profile.Stats.AddStat("pvp-start", 1L);
            // The cost comes from the setup's own battle zone, or from the global battle config
            // when the setup has no zone.
            PayForBattleCommand.EnqueueForPvP(setup.battleId, setup.battleZone != null
                ? setup.battleZone.battleCost
                : Config.Shared.battleConfig.battleCost);
        }

        /// <summary>
        /// Shared by new and restored battles, so both get the same stage advance and zone-based
        /// rewards; the zone may be null.
        /// </summary>
        private static void PrepRewards(PVPWorldSetup setup, BattleZoneTemplate zone)
        {
            //Always advance the pvp progress
            setup.AdvancePvpBattleStage = true;
            
            //Modifier the random battle rewards
            setup.PopulatePvPBattleRewards(zone);
        }

        protected override PlayerToAttackTO GetPlayerToAttack(WolfServiceResult result)
        {
            WolfServiceResp resp = result.Response;
            if (resp != null && resp.findPlayerToAttack != null)
            {
                return resp.findPlayerToAttack.playerToAttack;
            }

            return null;
        }

        protected override void OnFailed(WolfServiceResult result)
        {
            BasicDialog.DialogData data = new BasicDialog.DialogData("title-headline-2")
            {
                Title = Lang.Tran("findplayer-noplayer-title", "Multiplayer"),
                Headline = Lang.Tran("findplayer-noplayer-headline", "Sorry!"),
                Body = Lang.Tran("findplayer-noplayer", "Sorry there is no one to attack."),
            };
            BasicDialog.Show(data);
        }

        protected override bool CostsBattleStone()
        {
            return true;
        }

        /// <summary>
        /// Builds a world marked as restored with no intro. Without recorded inputs it returns a
        /// fresh world; with inputs it fast-forwards the world through them.
        /// </summary>
        public static TileWorld RestorePreviousFindPlayerToAttack(PlayerToAttackTO replay)
        {
            PVPWorldSetup setup = PVPWorldSetup.Create(replay);
            setup.IsRestoredBattle = true;
            setup.BattleIntro = false;
            BattleZoneTemplate battleZone = null;
            if (!string.IsNullOrEmpty(replay.battleZoneId))
            {
                battleZone = Config.Shared.GetBattleZoneConfigById(replay.battleZoneId);
            }
            PrepRewards(setup, battleZone);
            TileWorld world;
            if (replay.progress != null && replay.progress.inputs != null && replay.progress.inputs.Any())
            {
                setup.GetTroopsFromUser = false;
                world = new TileWorld(setup);
                world.BattleDirector.IsRestoring = true;
                ReplayInputProvider replayProvider = new ReplayInputProvider();
                replayProvider.PopulateFromTO(replay.progress.inputs);
                world.AddWithoutHelpers(replayProvider);
                IEnumerable<uint> tickNumbersInProgress = replay.progress.inputs.Select(i => i.tickNumber);
                // Starts ten ticks before the earliest recorded input, never below zero. An
                // earliest tick of 25 gives 15, and an earliest tick of 4 gives max(10, 4) - 10 =
                // 0; the Max also keeps the unsigned subtraction from wrapping.
                world.TickNumber = Math.Max(10u, tickNumbersInProgress.Min()) - 10u;
                uint maxTickExecuted = tickNumbersInProgress.Max();
                
                world.WorldSession.RecordInteractionLog("RESUMED {0}-{1}", world.TickNumber, maxTickExecuted);
                world.Paused = false;
                // Ticks with a fixed delta until the tick of the last recorded input has run or
                // the world pauses itself.
                while (world.TickNumber <= maxTickExecuted && !world.Paused)
                {
                    world.Tick(0.06666667f);
                }
                world.BattleDirector.IsRestoring = false;
            }
            else
            {
                world = new TileWorld(setup);
                world.WorldSession.RecordInteractionLog("RESUMED");
            }
            
            return world;
        }

        protected override string GetBattleZoneId()
        {
            if (battleZone != null)
            {
                return battleZone.id;
            }

            // Without a zone the id is the literal "NA".
            return "NA";
        }
    }
}
