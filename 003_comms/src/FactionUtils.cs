/*
 * Picks faction-specific content for the current player or for a given faction. Prefab and sprite
 * lists are searched for the entry whose faction id equals the target's, and prefab ids are then
 * resolved against Config.Shared before Config.SharedBaked. Sound event ids gain the player's
 * faction audio prefix, and ResolveFaction maps profiles, worlds, troops and faction configs onto
 * a three-value enum, defaulting to Neutral.
 */
using System.Collections.Generic;
using com.torvinex.wolf;
using com.torvinex.wolf.config;

public static class FactionUtils
{
    public enum Factions
    {
        Neutral,
        Autobot,
        Decepticon
    }

    #region Resolving
    /// <summary>
    /// Uses the faction of the session profile. It returns null when no profile is loaded.
    /// </summary>
    public static UnityAsset Resolve(this ICollection<FactionPrefab> prefabs)
    {
        if (Session.HasProfile)
        {
            UserProfile profile = Session.Instance.Profile;
            return Resolve(prefabs, profile.Faction.Faction);
        }
        else
        {
            return null;
        }
    }
    
    public static ScalingSprite Resolve(this ICollection<FactionScalingSprite> sprites, FactionConfig faction) {
        foreach (FactionScalingSprite factionSprite in sprites) {
            if (factionSprite.faction != null && faction != null && factionSprite.faction.id == faction.id) {
                return factionSprite.scalingSprite;
            }
        }
        return null;
    }
    
    public static UnityAsset Resolve(this ICollection<FactionPrefab> prefabs, FactionConfig faction)
    {
        string id = ResolveId(prefabs, faction);
        // The id is looked up in the shared config first, then in the baked config, so a shared
        // entry overrides a baked one with the same id.
        return Config.Shared.GetUnityAssetById(id) ?? Config.SharedBaked.GetUnityAssetById(id);
    }

    public static string ResolveId(this ICollection<FactionPrefab> prefabs, FactionConfig faction)
    {
        // Returns the prefab id of the first entry whose faction id matches. Entries without a
        // faction never match, and a null target faction matches nothing.
        foreach (FactionPrefab factionPrefab in prefabs)
        {
            if (factionPrefab.faction != null && faction != null && factionPrefab.faction.id == faction.id)
            {
                return factionPrefab.factionPrefabTO.prefab;
            }
        }
        return null;
    }
    #endregion

    #region Sounds
    public static void PostSoundEvent(string eventId, bool voice = true)
    {
        Sound.PostEvent(GetSoundEventId(eventId), null, voice);
    }

    #endregion

    public static string GetSoundEventId(string eventId)
    {
        // Without a profile or a chosen faction, the bare event id is used. Otherwise the
        // faction's audio prefix is prepended to it.
        if (Session.HasProfile)
        {
            UserProfile profile = Session.Instance.Profile;
            if (profile.Faction.HasFaction())
            {
                return profile.Faction.Faction.audioPrefix + eventId;
            }
        }
        return eventId;
    }
    
    /// <summary>
    /// Start and stop must use the same id, so both derive it from "amb_home" through
    /// GetSoundEventId. Changing the faction between the two calls would make them differ.
    /// </summary>
    public static void StartAmbiance() {
        Sound.PostEvent(GetSoundEventId("amb_home"), null, false);
	}
	
	public static void StopAmbiance() {
        Sound.PostStopEvent(GetSoundEventId("amb_home"), null);
	}
	
    public static Factions ResolveFaction(UserProfile profile)
    {
        Factions result = Factions.Neutral;
        if (profile != null)
        {
            result = ResolveFaction(profile.GetFactionConfig());
        }
        return result;
    }

    public static Factions ResolveFaction(TileWorld world)
    {
        Factions result = Factions.Neutral;
        if (world != null && world.DefensiveOwner != null && world.DefensiveOwner.Faction != null)
        {
            result = ResolveFaction(world.DefensiveOwner.Faction);
        }
        return result;
    }

    public static Factions ResolveFaction(TroopTemplate troop)
    {
        Factions result = Factions.Neutral;
        if (troop != null)
        {
            UpgradePath upgradePath = troop.upgradePath;
            if (upgradePath != null)
            {
                result = ResolveFaction(upgradePath.faction);
            }
        }
        return result;
    }
    
    /// <summary>
    /// Only the two configured faction ids map to a named faction. Any other id, or a null faction,
    /// gives Neutral.
    /// </summary>
    public static Factions ResolveFaction(FactionConfig faction)
    {
        Factions result = Factions.Neutral;
        if (faction != null)
        {
            if (faction.id == Constants.FACTION_AUTOBOT_ID)
            {
                result = Factions.Autobot;
            }
            else if (faction.id == Constants.FACTION_DECEPTICON_ID)
            {
                result = Factions.Decepticon;
            }            
        }
        return result;
    }
}
