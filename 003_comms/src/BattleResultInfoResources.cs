/*
 * Fills a row of resource symbols on the battle result screen with the resources the user gained
 * or lost, followed by any chest or currency winning rewards. Amounts come from BattleDirector:
 * when the user was on defense they are the stolen resources as losses or the replay's defence
 * rewards, otherwise the stolen resources plus the setup's display rewards. Only types in
 * allowedResources are kept. The object stays active only when the resource entries plus winning
 * rewards exactly match the number of symbols, so only the variant with the matching symbol count
 * shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

public class BattleResultInfoResources : BattleResultInfo
{
    /// <summary>
    /// Resource types this row may show; any other type in the reward totals is dropped before
    /// counting.
    /// </summary>
    [SerializeField]
    ResourceType[] allowedResources;
    /// <summary>
    /// When set and the user was on defense, the stolen resources are shown as losses instead of
    /// the replay's defence rewards.
    /// </summary>
    [SerializeField]
    bool looted;
    [SerializeField]
    internal ResourceAmountSymbol[] resourceSymbols = new ResourceAmountSymbol[0];

    public override void Setup(BattleDirector director)
    {
        Logger.InfoCh("UI", this.GetType().Name + ".Setup");
        // Winning rewards exist only on a win; otherwise this is null, which the count and the
        // second loop both treat as zero rewards.
        List<BaseReward> winningRewards = director.UserWon ? director.Setup.Rewards.WinningRewards : null;
        var world = director.World;
        var attacker = director.UserOnDefense;
        var userWon = director.UserWon;

        // NegativeAllowed lets Spend push amounts below zero, so losses show as negative values.
        var resourceRewards = new StoredResources { NegativeAllowed = true };
        // This branch runs when the user was on defense, because the local holds UserOnDefense.
        if (attacker)
        {
            if (looted)
                resourceRewards.Spend(director.StolenResources);
            else
            {
                // Outside a replay setup, no defence rewards are added, which leaves the list
                // empty.
                var replaySetup = world.Setup as ReplayWorldSetup;
                if (replaySetup != null)
                {
                    resourceRewards.Add(replaySetup.DefenceRewards);
                    if (replaySetup.resultTo.defenderHonourChange != 0)
                        resourceRewards.Add(ResourceType.Honour, replaySetup.resultTo.defenderHonourChange);
                }
            }
        }
        else
        {
            resourceRewards.Add(director.StolenResources);
            resourceRewards.Add(director.Setup.GetAttackerRewardResourcesForDisplay(userWon));
        }
        var rewardResources = resourceRewards.GetList().FindAll(rr =>
            Array.Exists(allowedResources, ar => ar == rr.type));

        var numResources = rewardResources.Count + (winningRewards != null ? winningRewards.Count : 0);

        // Example: two allowed resources plus one winning reward need exactly three symbols; any
        // other count hides this row.
        gameObject.SetActive(numResources == resourceSymbols.Length);
        Logger.InfoCh("UI", "BattleResultInfoResources.Setup " + name + " active=" + gameObject.activeSelf + " numResources=" + numResources + " == resourceSymbols.Length " + resourceSymbols.Length +
            " rewardResources.Count=" + rewardResources.Count + " resourceSymbols.Length=" + resourceSymbols.Length + " showRewards=" + winningRewards);

        for (var i = 0; i < rewardResources.Count && i < resourceSymbols.Length; i++)
        {
            var resourceSymbol = resourceSymbols[i];
            var resource = rewardResources[i];
            // A zero-amount entry keeps its slot but hides its symbol.
            var showResource = resource.amount != 0;
            resourceSymbol.gameObject.SetActive(showResource);
            if (!showResource)
                continue;
            var bonusMult = world.Setup.GetOffenceBonusResourceMultiplier(resource.type);
            if (bonusMult != 0)
            {
                var oldAmt = resource.amount;
                // The bonus share is split off for display: an amount of 150 with a multiplier of
                // 0.5 becomes (int)(150 / 1.5) = 100, and the difference of 50 is shown as a green
                // postfix.
                resource.amount = (int)(resource.amount / (bonusMult + 1));
                var diff = oldAmt - resource.amount;

                if (diff > 0)
                    resourceSymbol.AmountPostfix = " [00FF00]+" + diff;
            }
            resourceSymbol.SetType(resource.type);
            resourceSymbol.SetAmount(0, false);
            resourceSymbol.SetAmount(resource.amount, true);

            if(!userWon)
            {
                resourceSymbol.ShowFull(true);
            }
        }

        var rewardsIndex = 0;
        // Symbols left after the resource entries take the winning rewards in order; rewardsIndex
        // advances for every slot, even one whose reward is hidden.
        for (var i = rewardResources.Count; i < resourceSymbols.Length; i++)
        {
            BaseReward reward = null;
            if (winningRewards != null && rewardsIndex < winningRewards.Count)
            {
                reward = winningRewards[rewardsIndex];
            }

            var resourceSymbol = resourceSymbols[i];
            // Only chest and currency rewards can be displayed; any other reward kind leaves its
            // slot inactive.
            var showResource = reward != null && (reward is ChestReward || reward is CurrencyReward);
            resourceSymbol.gameObject.SetActive(showResource);
            if (showResource)
            {
                var chestReward = reward as ChestReward;
                if (chestReward != null)
                {
                    resourceSymbol.SetChest(reward.baseRewardTO.ChestReward);
                }
                else
                {
                    var currencyReward = reward as CurrencyReward;
                    resourceSymbol.SetAmount(currencyReward.resource.amount);
                    resourceSymbol.SetType(currencyReward.resource.type);
                }

                if (!userWon)
                {
                    resourceSymbol.ShowFull(true);
                }
            }
            rewardsIndex++;
        }
    }
}
