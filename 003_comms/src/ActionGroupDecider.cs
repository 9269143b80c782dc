/*
 * Picks and applies at most one action item per call from a fixed set of action groups. The
 * constructor pairs each group with a predicate built from it and sorts the pairs by group id with
 * ConfigUtils.NaturalSortCompare, which fixes the order groups are tried in. Decide walks that
 * order, stops at the first group that passes the tutorial-group filter and whose predicate holds,
 * then hands the first satisfied item in it to the caller's apply callback. LastActions remembers
 * the last applied action list so the same list is not applied twice in a row until
 * ClearLastActions resets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;

public class ActionGroupDecider
{
    /// <summary>
    /// Set only when apply runs; it holds the item's action list itself, and Decide compares it by
    /// reference to skip re-applying.
    /// </summary>
    public List<BaseAction> LastActions { get; private set; }

    private List<KeyValuePair<BasePredicate, ActionGroup>> orderedActions;

    public ActionGroupDecider(ICollection<ActionGroup> actionGroups)
    {
        // Create Predicates
        orderedActions = actionGroups.Select(g => new KeyValuePair<BasePredicate, ActionGroup>(ActionUtils.GetPredicate(g), g)).ToList();

        // Sort by Group ID Naturally
        orderedActions.Sort((a, b) => ConfigUtils.NaturalSortCompare(a.Value.id, b.Value.id));
    }

    /// <summary>
    /// Returns true when an item's requirements were met, even if its actions were skipped as
    /// already running. The search ends at the first group whose predicate passes, so if none of
    /// that group's items qualify, later groups are never tried and false is returned.
    /// </summary>
    public bool Decide(uint tutorialGroup, RequirementContext requirementContext, Action<ActionItem, ActionGroup> apply)
    {
        bool applied = false;
        foreach (KeyValuePair<BasePredicate, ActionGroup> kvp in orderedActions)
        {
            // An empty abGroups list lets the group apply to every tutorial group; otherwise the
            // given tutorial group must be listed.
            ActionGroup group = kvp.Value;

            // Filter by Tutorial Group
            if (group.abGroups.Count > 0 && !group.abGroups.Contains(tutorialGroup))
            {
                continue;
            }

            if (kvp.Key == null)
            {
                Logger.WarnCh("actions", "null key in actionGroup, tutorialGroup " + tutorialGroup
                    + " -- do you have any null requirements in an actionGroup? " + (kvp.Value == null ? "null" : kvp.Value.id));
            }

            // A null predicate counts as a pass, so such a group matches whenever the
            // tutorial-group filter lets it through.
            if (kvp.Key == null || kvp.Key.Evaluate(requirementContext))
            {
                Logger.InfoCh("actions", "Hit action group " + kvp.Value.id);

                // Search through Action Items in the Group
                foreach (ActionItem item in group.actionItems)
                {
                    if (item == null)
                    {
                        Logger.WarnCh("actions", "Null action item in group " + kvp.Value.id);
                    }
                    else
                    {
                        // check to see if the action item's requirement is satisfied
                        bool requirementSatisfied = true;
                        
                        // Because == binds tighter than ^, this reads Evaluate ^
                        // !negateRequirement. With negateRequirement false the item fails when the
                        // predicate is false; with it true the item fails when the predicate is
                        // true, for example true ^ false = true, so the requirement is unmet.
                        if(item.requirement != null && BasePredicate.Create(item.requirement).Evaluate(requirementContext) ^ item.negateRequirement == false)
                        {
                            requirementSatisfied = false;
                        }
                        else if(item.requirementList != null)
                        {
                            // Reached only when the single requirement is absent or passed; every
                            // non-null template must pass, and null entries are skipped.
                            foreach (RequirementTemplate template in item.requirementList)
                            {
                                if (template != null)
                                {
                                    if (!BasePredicate.Create(template).Evaluate(requirementContext))
                                    {
                                        requirementSatisfied = false;
                                        break;
                                    }
                                }
                            }
                        }

                        if (requirementSatisfied)
                        {
                            applied = true;

                            // run through the actions
                            var currentActions = item.actions;

                            // Reference comparison: hitting the same item again, or another item
                            // sharing this list, only logs. Calling ClearLastActions makes the
                            // next hit apply again.
                            if(currentActions != LastActions)
                            {
                                apply(item, group);

                                LastActions = currentActions;
                            }
                            else
                            {
                                Logger.InfoCh("actions", "Already running actions (with requirement: " + ((item.requirement != null ? item.requirement.id : string.Empty)));
                            }
                                
                            // Same as break from linq select
                            break;
                        }
                    }
                }
                // Same as break from linq select
                break;
            }
        }
        return applied;
    }

    public void ClearLastActions()
    {
        LastActions = null;
    }
}
