/*
 * Starts and restores campaign battles and declares contests. For a campaign, a coroutine may show
 * troop selection and the battle stone dialog. LoadCampaign then queues the start request, builds
 * the world setup from the loot still left on the node, and moves to the battle scene.
 * RestoreCampaign rebuilds a battle world from saved progress by replaying its inputs.
 * StartContestCommand is the base for three contest starters that differ only in the request and
 * response fields they use; its coroutine sends the request as an RPC behind a loading transition
 * and reports the outcome.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace comms
{
    public class StartCampaignCommand : WolfServiceCommand
    {
        /// <summary>
        /// Profile switch that turns off the troop selection step.
        /// </summary>
        private const string SWITCH_ID_NO_TROOP_SELECT = "tutorial-noTroopSelect";

        private PlayerCampaignNode campaignNode;

        // required for deserialization
        public StartCampaignCommand() { }

        override protected void Execute(WolfServiceReq req)
        {
            // The node is marked started when the request is built.
            campaignNode.Started = true;

            // send a start campaign command as a top-level request
            req.startCampaignBattle = new ReqStartCampaignBattle()
            {
                campaignGroupId = campaignNode.Group.GroupTemplate.id,
                campaignNodeId = campaignNode.NodeTemplate.id
            };
        }

        /// <summary>
        /// Runs the start flow as a coroutine on the session and returns it so callers can wait on
        /// it.
        /// </summary>
        public static Coroutine StartCoroutine(PlayerCampaignNode campaignNode)
        {
            return Session.Instance.StartCoroutine(StartCampaignTask(campaignNode));
        }

        private static IEnumerator StartCampaignTask(PlayerCampaignNode campaignNode)
        {
            BattleSetupTroopSelector selector = null;

            bool showTroopSelection = true;
            // Troop selection is skipped when the profile has the switch or when the node's level
            // has its own non-empty troop list. Every other case shows it, including a null node.
            if (Session.HasProfile && Session.Instance.Profile.Info.HasSwitch(SWITCH_ID_NO_TROOP_SELECT))
            {
                showTroopSelection = false;
            }
            else if (campaignNode != null && campaignNode.NodeTemplate != null && campaignNode.NodeTemplate.campaignLevel != null && campaignNode.NodeTemplate.campaignLevel.troopList != null && campaignNode.NodeTemplate.campaignLevel.troopList.Count > 0) 
            {
                showTroopSelection = false;
            }

            if (showTroopSelection)
            {
                selector = BattleSetupTroopSelector.Show(null, null);
            }

            if (selector != null)
            {
                // Waits one frame at a time until the selector closes. An unconfirmed close ends
                // the coroutine without starting the battle.
                while (selector != null && !selector.IsClosed)
                {
                    yield return null;
                }

                if (!selector.Confirmed)
                {
                    // player backed out of selecting troops to fight with
                    yield break;
                }
            }

            BattleStoneUsedDialog dialog = BattleStoneUsedDialog.Show();
            // Unity's null check on the dialog also ends the wait if the dialog object is
            // destroyed before it finishes.
            while (dialog && !dialog.HasFinished)
            {
                yield return null;
            }

            LoadCampaign(campaignNode);
        }

        private static void LoadCampaign(PlayerCampaignNode campaignNode)
        {
            // create the battle
            var cmd = new StartCampaignCommand()
            {
                campaignNode = campaignNode
            };
            // The start command is queued before the world setup is built and the scene changes.
            Session.Instance.Network.Enqueue(cmd);

            // create world setup
            var setup = new CampaignWorldSetup(campaignNode.NodeTemplate.campaignLevel, campaignNode, false);

            // create campaign raidable
            StoredResources storage = new StoredResources();
            // The remaining loot is the level loot minus what earlier attempts stole. Loot of 1000
            // with 300 raided leaves 700 to distribute.
            storage.Add(campaignNode.NodeTemplate.campaignLevel.loot);
            storage.Spend(campaignNode.Raided);
            List<RaidableTO> raidables = new List<RaidableTO>();
            // Each resource type with a positive remainder gets its own raidable spread over the
            // layout; types at zero or below are skipped.
            foreach (ResourceTemplate resource in Config.Shared.resourceTemplates)
            {
                int amount = storage.Get(resource.type);
                if (amount > 0)
                {
                    raidables.Add(ResourceDistributionUtils.CreateDistributedRaidable(setup.Layout, resource.type, amount, true));
                }
            }
            // The per-type raidables are merged into one by joining their building lists; null or
            // empty ones add nothing.
            setup.Raidable = new RaidableTO();
            for (int i = 0; i < raidables.Count; i++)
            {
                RaidableTO raidable = raidables[i];
                if (raidable != null && raidable.buildings != null && raidable.buildings.Count > 0)
                {
                    setup.Raidable.buildings.AddRange(raidable.buildings);
                }
            }

            // An analytics failure is logged and swallowed, so it cannot stop the battle from
            // loading. The reported spend is the configured battle cost in stones.
            try{
                Analytics.TrackEvent("pve.start",
                    new Dictionary<string, string>() { 
                        { "transaction_id", null }, 
                        { "pv_defender_id", campaignNode.NodeTemplate.id }, 
                        { "pv_defender_alliance_id", null }, 
                        { "ig_currency_type_spend", com.torvinex.wolf.config.ResourceType.Stones.ToString() }, 
                        { "ig_currency_quantity_spend", Config.Shared.battleConfig.battleCost.amount.ToString() }, 
                        { "ig_item_group", "battle" }, 
                        { "pv_node", campaignNode.NodeTemplate.id }
                    });
            }catch(System.Exception){
                Logger.WarnCh("Error reporting PVE_START event");
            }

            // go to the battle
            var lockObj = Transition.Show(TransitionType.Battle);
            Session.Instance.Scenes.GoToWorldSetup(setup, null, lockObj);
        }

        /// <summary>
        /// Rebuilds a campaign battle from saved progress. Returns null when the replay's group has
        /// no current node for the player.
        /// </summary>
        public static TileWorld RestoreCampaign(PlayerToAttackTO replay)
        {
            var group = Config.Shared.GetCampaignGroupById(replay.campaignGroupId);
            var playerGroup = Session.Instance.Profile.Campaign.FindGroup(group, false);
            var node = playerGroup != null ? playerGroup.GetCurrentNode() : null;
            if (node != null)
            {
                // replay.paid goes into the setup, and restored battles skip the intro.
                var setup = new CampaignWorldSetup(node.NodeTemplate.campaignLevel, node, replay.paid);
                setup.IsRestoredBattle = true;
                setup.BattleIntro = false;

                TileWorld world;
                // With saved inputs, troops come from the replay instead of the user and the world
                // is fast-forwarded by replaying those inputs. Without inputs a fresh world is
                // returned.
                if (replay.progress != null && replay.progress.inputs != null && replay.progress.inputs.Any())
                {
                    setup.GetTroopsFromUser = false;
                    world = new TileWorld(setup);
                    // IsRestoring is true only during the replay loop below.
                    world.BattleDirector.IsRestoring = true;

                    ReplayInputProvider input = new ReplayInputProvider();
                    input.PopulateFromTO(replay.progress.inputs);
                    world.AddWithoutHelpers(input);

                    var ticks = replay.progress.inputs.Select(i => i.tickNumber);
                    var ticksStart = ticks.Min();
                    // The clamp keeps the unsigned value from wrapping: a first input at tick 250
                    // starts at 240, one at tick 4 starts at 0.
                    world.TickNumber = ticksStart > 10u ? ticksStart - 10u : 0u; // back up a bit to ensure we don't miss anything
                    var ticksEnd = ticks.Max();
                    world.WorldSession.RecordInteractionLog("RESUMED {0}-{1}", world.TickNumber, ticksEnd);
                    world.Paused = false;
                    // Ticks with a fixed step until the last input tick has run or the world
                    // pauses.
                    while (world.TickNumber <= ticksEnd && !world.Paused)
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

            return null;
        }
    }

    /// <summary>
    /// Declares elite mode for a contest, sending the contest template id and reading the
    /// startEliteMode response fields.
    /// </summary>
    public class StartEliteModeCommand : StartContestCommand
    {
        // required for deserialization
        public StartEliteModeCommand()
        {
        }

        override protected void Execute(WolfServiceReq req)
        {
            req.startEliteMode = new ReqStartEliteMode()
            {
                contestTemplateId = contest.id
            };
        }

        /// <summary>
        /// Builds the command for the contest and runs the shared start coroutine on the session.
        /// </summary>
        public static Coroutine StartCoroutine(ContestTemplate contest)
        {
            var cmd = new StartEliteModeCommand()
            {
                contest = contest
            };

            return Session.Instance.StartCoroutine(cmd.StartContestCoroutine());
        }

        override protected StartStatus getStatus(WolfServiceResp resp)
        {
            return resp.startEliteMode.status;
        }

        override protected ContestTO getContest(WolfServiceResp resp)
        {
            return resp.startEliteMode.contest;
        }
    }

    /// <summary>
    /// Same pattern, using the personal tournament request and response fields.
    /// </summary>
    public class StartPersonalTournamentCommand : StartContestCommand
    {
        // required for deserialization
        public StartPersonalTournamentCommand()
        {
        }

        override protected void Execute(WolfServiceReq req)
        {
            req.startPersonalTournament = new ReqStartPersonalTournament()
            {
                contestTemplateId = contest.id
            };
        }

        public static Coroutine StartCoroutine(ContestTemplate contest)
        {
            var cmd = new StartPersonalTournamentCommand()
            {
                contest = contest
            };

            return Session.Instance.StartCoroutine(cmd.StartContestCoroutine());
        }

        override protected StartStatus getStatus(WolfServiceResp resp)
        {
            return resp.startPersonalTournament.status;
        }

        override protected ContestTO getContest(WolfServiceResp resp)
        {
            return resp.startPersonalTournament.contest;
        }
    }

    /// <summary>
    /// Same pattern, using the kingdom league request and response fields.
    /// </summary>
    public class StartKingdomLeagueCommand : StartContestCommand
    {
        // required for deserialization
        public StartKingdomLeagueCommand()
        {
        }

        override protected void Execute(WolfServiceReq req)
        {
            req.startKingdomLeague = new ReqStartKingdomLeague()
            {
                contestTemplateId = contest.id
            };
        }

        public static Coroutine StartCoroutine(ContestTemplate contest)
        {
            var cmd = new StartKingdomLeagueCommand()
            {
                contest = contest
            };

            return Session.Instance.StartCoroutine(cmd.StartContestCoroutine());
        }

        override protected StartStatus getStatus(WolfServiceResp resp)
        {
            return resp.startKingdomLeague.status;
        }

        override protected ContestTO getContest(WolfServiceResp resp)
        {
            return resp.startKingdomLeague.contest;
        }
    }

    /// <summary>
    /// Base for the contest starters. Subclasses set contest and override Execute, getStatus and
    /// getContest.
    /// </summary>
    public abstract class StartContestCommand : WolfServiceCommand
    {
        private const float DEFAULT_DURATION = 30;

        protected ContestTemplate contest;

        // required for deserialization
        protected StartContestCommand()
        {
        }

        /// <summary>
        /// Marks the command as an RPC; StartContestCoroutine runs it directly through
        /// Execute(result) and reads the result back.
        /// </summary>
        override internal bool isRPC
        {
            get { return true; }
        }

        /// <summary>
        /// Defaults that subclasses replace: status 0 and no contest.
        /// </summary>
        virtual protected StartStatus getStatus(WolfServiceResp resp)
        {
            return 0;
        }

        virtual protected ContestTO getContest(WolfServiceResp resp)
        {
            return null;
        }

        protected IEnumerator StartContestCoroutine()
        {
            // show transition
            Transition.Lock transition = Transition.Show(TransitionType.QuickLoad);

            // send request to server
            var result = new WolfServiceResult();

            // Waits for the server result. The transition is released before any dialog is shown.
            yield return Session.Instance.StartCoroutine(Execute(result));

            transition.Release();

            // Offline shows the offline dialog. A null response that is not offline leads to
            // nothing further.
            if (result.Offline)
            {
                OfflineUtils.ShowOfflineDialog();
            }
            else if (result.Response != null)
            {
                WolfServiceResp resp = result.Response;
                ContestTO contestResp = getContest(resp);
                var status = getStatus(resp);

                // The returned contest state is applied as live.
                if (contest != null)
                {
                    // Tweak contest to start sooner in case contest start time is later than in StartContestCommand
                    Session.Instance.Contests.UpdateState(contestResp, ContestStateUpdatePeriod.Live);
                }

                // Ok tracks contest.declare, and AlreadyStarted is only logged; any other status
                // shows a failure dialog.
                if (status == StartStatus.Ok)
                {
                    Analytics.TrackEvent("contest.declare",
                        new Dictionary<string, string>() { 
                            { "pv_contest", contest.id },
                            { "pv_contest_type", contest.type.ToString() }
                        });
                }
                else if (status == StartStatus.AlreadyStarted)
                {
                    // already running, so do nothing
                    Logger.InfoCh("contests", "Contest already started (by someone else?): " + contest);
                }
                else
                {
                    // The text key comes from the lowercased status name: a status named Closed
                    // gives start-contest-fail-closed. If that key has no translation, the generic
                    // fail text is shown.
                    string langkey = "start-contest-fail-" + status.ToString().ToLower();
                    Logger.WarnCh("contests", "Contest start failed langkey = " + langkey);
                    BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
                    {
                        Title = Lang.Tran("start-contest-fail-title", "Tournament"),
                        Headline = Lang.Tran("start-contest-fail-headline", "Sorry!"),
                        Body = Lang.HasTran(langkey) ? Lang.Tran(langkey) : Lang.Tran("start-contest-fail", "Failed")
                    });
                }
            }
        }
    }
}
