/*
 * Keeps a set of perk templates and sums their value modifiers by modifier type. Adding skips
 * nulls, unknown ids and perks already present; every change clears the cached sums and raises
 * Invalidated. The sums are rebuilt lazily on the next read from Perks, filtered by IsEligible, so
 * subclasses change what counts by overriding those two members.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class PerksCollection
{
    protected List<PerkTemplate> _perks = new List<PerkTemplate>();
    /// <summary>
    /// Cached sum for each modifier type; null means stale and is rebuilt on the next
    /// GetModifierValue.
    /// </summary>
    Dictionary<PerkModifierType, float> modifierValues;

    public PerksCollection(List<PerkTemplate> initialPerks = null)
    {
        if(initialPerks != null)
        {
            Add(initialPerks);
        }
    }

    public PerksCollection(List<string> initialPerks)
    {
        if(initialPerks != null)
        {
            Add(initialPerks);
        }
    }

    public event Action Invalidated;

    public void Add(PerksCollection perksCollection)
    {
        Add(perksCollection.Perks);
    }
    
    public void Add(List<string> perkIds)
    {
        perkIds.ForEach(Add);
    }
    
    public void Add(string perkId)
    {
        // Ids not found in the shared config are skipped without any error.
        PerkTemplate perkTemplate = Config.Shared.GetPerkById(perkId);
        if(perkTemplate != null)
        {
            Add(perkTemplate);
        }
    }

    public void Add(List<PerkTemplate> perksToAdd)
    {
        perksToAdd.ForEach(Add);
    }

    public void Add(PerkTemplate perk)
    {
        if (perk != null)
        {
            // A perk already in the list is ignored and raises no Invalidated event.
            if (!_perks.Contains(perk))
            {
                _perks.Add(perk);
                Invalidate();
            }
        }
    }

    public void Remove(List<PerkTemplate> perks)
    {
        perks.ForEach(Remove);
    }
    
    public void Remove(PerkTemplate perk)
    {
        // Invalidates even when the perk was not in the list.
        _perks.Remove(perk);
        Invalidate();
    }

    public void Clear()
    {
        _perks.Clear();
        Invalidate();
    }

    public virtual void Invalidate()
    {
        modifierValues = null;
        if(Invalidated != null)
        {
            Invalidated();
        }
    }

    protected virtual void EnsureModifiersExists()
    {
        if(modifierValues == null)
        {
            RebuildModifiers();
        }
    }

    void RebuildModifiers()
    {
        modifierValues = new Dictionary<PerkModifierType, float>();
        foreach(PerkTemplate perk in Perks)
        {
            if(IsEligible(perk) && perk.ValueModifierPerk != null)
            {
                ApplyModifierPerk(perk.ValueModifierPerk);
            }
        }
    }

    protected virtual bool IsEligible(PerkTemplate perk)
    {
        return true;
    }

    void ApplyModifierPerk(ValueModifierPerk modifier)
    {
        if(modifierValues.ContainsKey(modifier.perkType))
        {
            // Perks of the same type add up, e.g. 0.1 and 0.2 give about 0.3.
            modifierValues[modifier.perkType] += modifier.value;
        }
        else
        {
            modifierValues[modifier.perkType] = modifier.value;
        }
    }

    public float GetModifierValue(PerkModifierType type, float defaultValue = 0)
    {
        EnsureModifiersExists();
        // A type with no eligible perk returns defaultValue.
        return modifierValues.ContainsKey(type) ? modifierValues[type] : defaultValue;
    }

    public float GetMultipliedValue(PerkModifierType type, float currentValue)
    {
        // The modifier is a fraction: 100 with a modifier of 0.25 gives 125.
        return currentValue * (1 + GetModifierValue(type));
    }

    public float GetAddedValue(PerkModifierType type, float currentValue)
    {
        return currentValue + GetModifierValue(type);
    }

    public int GetAddedValue(PerkModifierType type, int currentValue)
    {
        // The cast drops the fraction: a modifier of 2.7 on 10 gives 12.
        return currentValue + (int)GetModifierValue(type);
    }

    public uint GetAddedValue(PerkModifierType type, uint currentValue)
    {
        return currentValue + (uint)GetModifierValue(type);
    }

    public List<string> GetIds()
    {
        return Perks.ConvertAll(t => t.id);
    }

    public virtual List<PerkTemplate> Perks
    {
        get
        {
            return _perks;
        }
    }
}
