/*
 * Keeps the player's battle boost counts in the profile's extra transfer record, looked up by
 * boost id, and raises OnChanged whenever a count goes up or down. GetOwnedBoosts turns those
 * records into config boosts with counts. After loading, boosters held as inventory rewards are
 * added on top of the stored counts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class UserBoosts : PlayerComponent {
    public UserBoosts()
    {
    }

    public event Action OnChanged;

    /// <summary>
    /// Increments the first record with this id, creating it at zero first when none exists.
    /// </summary>
    public void AddBoost(string boostId)
    {
        OwnedBoostTO owned = profileExtraTo.boosts.Find(b => b.id == boostId);
        if (owned == null)
        {
            owned = new OwnedBoostTO
            {
                id = boostId,
                count = 0
            };
            profileExtraTo.boosts.Add(owned);
        }
        owned.count++;

        if (OnChanged != null)
        {
            OnChanged();
        }
    }

    public void SpendBoost(BattleBoost boost)
    {
        if (boost != null)
        {
            SpendBoost(boost.id);
        }
    }

    /// <summary>
    /// Unknown ids and zero counts are ignored without raising OnChanged, so this never takes a
    /// count below zero.
    /// </summary>
    public void SpendBoost(string boost)
    {
        OwnedBoostTO owned = profileExtraTo.boosts.Find(b => b.id == boost);
        if (owned != null)
        {
            if (owned.count > 0)
            {
                owned.count--;
                if (OnChanged != null)
                {
                    OnChanged();
                }


            }
        }
    }

    public List<OwnedBoost> GetOwnedBoosts(System.Predicate<BattleBoost> filter = null)
    {
        var ownedBoosts = new List<OwnedBoost>();

        foreach (OwnedBoostTO ownedBoostTO in profileExtraTo.boosts)
        {
            if (ownedBoostTO.count == 0)
                continue;

            var boost = Config.Shared.GetBoostById(ownedBoostTO.id);

            // Ids that config does not know are skipped.
            if (boost == null)
                continue;
            if (filter != null && !filter(boost))
                continue;

            // Records for the same boost are merged by summing, e.g. records of 2 and 3 give one
            // OwnedBoost with Count 5.
            var ownedBoost = ownedBoosts.Find(b => b.boost == boost);

            if (ownedBoost == null)
            {
                ownedBoost = new OwnedBoost(boost);
                ownedBoosts.Add(ownedBoost);
            }

            ownedBoost.Count += ownedBoostTO.count;
        }

        return ownedBoosts;
    }

    public BattleBoost GetLastUsedBoost()
    {
        var setupTo = profileExtraTo;
        // Creates an empty setup on first read, so later reads and writes find one.
        if (setupTo.previousBattleSetup == null)
        {
            setupTo.previousBattleSetup = new BattleSetupTO();
        }

        string id = setupTo.previousBattleSetup.selectedBattleBoostId;
        if (!string.IsNullOrEmpty(id))
        {
            return Config.Shared.GetBoostById(id);
        }

        return null;
    }

    /// <summary>
    /// Each inventory booster adds one boost per unit of its count, e.g. a count of 3 calls
    /// AddBoost three times and raises OnChanged three times.
    /// </summary>
    public override void FinishedPopulatingFromTo()
    {
        UserProfile user = Profile as UserProfile;
        if (user != null && user.Inventory != null)
        {
            foreach (InventoryItemTO item in user.Inventory.Items)
            {
                if (item.reward != null && item.reward.BattleBoosterReward != null)
                {
                    for (int i = 0; i < item.count; i++)
                    {
                        AddBoost(item.reward.BattleBoosterReward.boost);
                    }
                }
            }
        }
    }
}

public class OwnedBoost
{
    public BattleBoost boost;
    public int Count;

    public OwnedBoost(BattleBoost b)
    {
        boost = b;
    }
}
