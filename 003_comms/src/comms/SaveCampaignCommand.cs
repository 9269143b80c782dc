/*
 * Turns the end of a campaign battle into a save request and applies the result to the local
 * profile before the server answers. CreateAndEnqueue stores the campaign node and the battle
 * world, queues the command and asks for an early flush. Execute marks the battle director as
 * saving and updates node completion, raided totals, resources, boosts and troop experience. It
 * then builds the battle log request. HandleResponse later marks the same director as saved, so
 * the world must still hold its BattleDirector when the reply arrives. With mocked comms, a win
 * also grants the node's rewards locally.
 */
using System.Collections.Generic;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using UnityEngine;

namespace comms
{
    public class SaveCampaignCommand : WolfServiceCommand
    {
        /// <summary>
        /// The node whose Completed flag and Raided totals Execute changes; it is also the source
        /// of the group and node ids in the log.
        /// </summary>
        private PlayerCampaignNode campaignNode;
        private TileWorld world;

        // required for deserialization
        public SaveCampaignCommand() { }

        public static void CreateAndEnqueue(PlayerCampaignNode campaignNode, TileWorld world)
        {
            var cmd = new SaveCampaignCommand()
            {
                campaignNode = campaignNode,
                world = world
            };

            Session.Instance.Network.Enqueue(cmd);

            // Process SaveCampaignReplayCommand ASAP so that the user can 
            // quit after the battle result dialog appears.
            // Otherwise, it's possible that the user can quit the game before
			// this command could be sent, thus losing battle results and causing
			// discrepancies
            Session.Instance.Network.FlushASAP();
        }

        override protected void Execute(WolfServiceReq req)
        {
            var profile = Session.Instance.Profile;
            var setup = world.Setup;

            // The director supplies the win flag, the stolen resources and the battle stats.
            // SaveState becomes Saving here and Saved in HandleResponse, so anything that reads it
            // can tell the request is still in flight.
            var director = world.FindComponent<BattleDirector>();
            director.SaveState = BattleSaveState.Saving;

            // update campaign node
            if (director.AttackerWon)
            {
                campaignNode.Completed = true;
            }

            // update raided
            RaidableTO newRaidable = null;
            // Only a battle with a raidable layout records a raided snapshot and adds to the node
            // totals. Otherwise newRaidable stays null and goes into the log as null.
            if (setup.Raidable != null)
            {
                newRaidable = ResourceDistributionUtils.CreateRaided(setup.Raidable, world);
                // Raided totals build up on the node, and LoadCampaign subtracts them from the
                // level loot. With 1000 of loot and 300 stolen, the next attempt offers 700.
                director.StolenResources.AddTo(campaignNode.Raided);
            }

            // update user resources
            director.StolenResources.AddTo(profile.Resources);
            // The stolen resources above are credited to the profile whether or not the attacker
            // won. Boosts the attacker used in this battle are then spent from the profile.
            profile.Boosts.SpendBoost(world.AttackerState.GetBoostUsed());
            // The timestamp is server time cast to ulong. The group and node ids tie this log to
            // the campaign node that was fought.
            var battleResult = new com.torvinex.wolf.model.BattleResultTO()
            {
                raidable = newRaidable,
                attackerClide = profile.Clide,
                attackerName = profile.Name,
                timestamp = (ulong)ServerTime.Instance.GetCurrentTimeLong(),
                campaignGroupId = campaignNode.Group.GroupTemplate.id,
                campaignNodeId = campaignNode.NodeTemplate.id
            };

            // inputs + xp
            setup.AddInputsAndXpToBattleResult(battleResult, world);
            if (campaignNode != null)
            {
                // Each troop's earned xp is scaled by the node multiplier and rounded down: 25 xp
                // with a 1.5 multiplier gives 37. Scaling happens before AddExperience, so the
                // profile gets the same values that are sent in the log.
                foreach (var troopEarn in battleResult.troopsExperienceEarned)
                {
                    troopEarn.xpEarned = Mathf.FloorToInt(troopEarn.xpEarned * campaignNode.NodeTemplate.troopXpMultiplier);
                }
            }
            profile.Troops.AddExperience(battleResult);

            // create request
            req.saveCampaignBattle = new ReqSaveCampaignBattle() { battleLog = battleResult };

            // Analytics run after the request is built; they read the director's stolen resources
            // and stats without changing them.
            RecordAnalytics(director);

            // if mocked, and the user won, replicate the reward dialog that would be triggered by default 
            // in WorldSession.CheckResult
            if (DeviceSettings.MockedComms && director.AttackerWon)
            {
                // Non-chest rewards are applied to the profile records and listed for the dialog.
                // Chest rewards go through ConsumeInventoryCommand instead and are left out of the
                // list.
                List<BaseReward> rewards = new List<BaseReward>();
                foreach (BaseReward reward in campaignNode.NodeTemplate.winRewards)
                {
                    if (reward.baseRewardTO.ChestReward == null)
                    {
                        rewards.Add(reward);
                        Session.Instance.Profile.Records.ApplyReward(reward.baseRewardTO, Session.Instance.Profile.Inventory);
                    }
                    else
                    {
                        ConsumeInventoryCommand.CreateAndExecute(Session.Instance.Profile, reward.baseRewardTO);
                    }
                }

                RewardDialog.EnqueueNoClaim(rewards, campaignNode.NodeTemplate.id, RewardSourceType.CampaignReward, false);
            }
        }

        /// <summary>
        /// Sends one ig.collect event for each nonzero stolen resource. It then sends pve.victory
        /// or pve.lost with the node, duration, damage and defender castle level, and sends
        /// pve.retreat with the same data if the player retreated.
        /// </summary>
        private void RecordAnalytics(BattleDirector director)
        {
            string eventName = director.AttackerWon ? "pve.victory" : "pve.lost";

            //First report separate events for loot as required by BI.
            foreach (Resource lootAndAmount in director.StolenResources.GetList())
            {
                int amount = lootAndAmount.amount;
                if (amount != 0)
                {
                    Analytics.TrackEvent("ig.collect", new Dictionary<string, string>() { 
                        { "pv_node", campaignNode.NodeTemplate.id },
                        { "ig_item_currency_type", lootAndAmount.type.ToString()}, 
                        { "ig_item_quantity", amount.ToString()}, 
                        { "ig_item_group", "battle" }
                    });
                }
            }

            Dictionary<string, string> analyticsDict = new Dictionary<string, string>()
            {
                { "pv_node", campaignNode.NodeTemplate.id },
                { "pv_battle_duration", director.TimeSinceStart.ToString()},
                { "pv_damage", director.DestructionDone.ToString()},
                { "pv_defender_castle_level", world.DefensiveOwner.CastleLevel.ToString()},
                { "ig_item_group", "battle" }
            };

            Analytics.TrackEvent(eventName, analyticsDict);

            // Also report if they retreat.
            if (director.UserRetreated)
            {
                Analytics.TrackEvent("pve.retreat", analyticsDict);
            }
        }

        internal override void HandleResponse(WolfServiceResp resp)
        {
            base.HandleResponse(resp);

            // Finds the director again through the stored world and marks the save as finished.
            var director = world.FindComponent<BattleDirector>();
            director.SaveState = BattleSaveState.Saved;
        }
    }
}
