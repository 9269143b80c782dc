/*
 * Static helpers over the shared game config (Config.Shared) and transfer objects. They parse
 * level suffixes off upgrade-path ids, look up templates by level, and make seeded picks of flags
 * and avatars. They also choose PvP battle configs, score environment-tagged values, build reward
 * messages and analytics fields, and compare strings in natural order. The class keeps no state of
 * its own, so each call reads the config as it is loaded at that moment. The Resolve overloads all
 * use MatchesEnv to score candidate entries and keep the best one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JsonFx.Json;
using ProtoBuf.Meta;
using UnityEngine;
using comms;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public static class ConfigUtils
{
	/// <summary>
	/// Headless sessions use a fixed tick of 1/15 s (about 0.0667 s) instead of Unity's physics
	/// step; GetTimeTaken multiplies replay tick numbers by this value.
	/// </summary>
	public static float fixedDeltaTime
	{
		get
		{
			return Session.IsHeadless ? 1f/15f : Time.fixedDeltaTime;
		}
	}
	
    /// <summary>
    /// Building, troop and projectile templates give their own id; any other subtype falls back to
    /// string concatenation, which gives its ToString() text, or an empty string when template is
    /// null.
    /// </summary>
    public static string GetId(this EntityTemplate template)
    {
        if (template is BuildingTemplate)
        {
            return (template as BuildingTemplate).id;
        } else if (template is TroopTemplate)
        {
            return (template as TroopTemplate).id;
        } else if (template is ProjectileTemplate)
        {
            return (template as ProjectileTemplate).id;
        }
        else
        {
            return template + string.Empty;
        }
    }

    /// <summary>
    /// A resource counts as a cost only when it is non-null, its amount is above zero and its type
    /// is not NA; for example, an amount of 0 gold gives false.
    /// </summary>
    public static bool HasCost(this Resource res)
    {
        return res != null && res.amount > 0 && res.type != ResourceType.NA;
    }

    /// <summary>
    /// A resource type with no template in the config is treated as uncapped.
    /// </summary>
    public static bool HasCap(ResourceType type)
    {
        ResourceTemplate resourceTemplate = GetResourceTemplateByType(type);
        return resourceTemplate != null && resourceTemplate.capped;
    }

    /// <summary>
    /// A range of 0..0 is read as unset, so min 0 / max 5 gives true and min -3 / max 0 also gives
    /// true.
    /// </summary>
    public static bool HasRange(IntRange range)
    {
        return range != null && (range.min != 0 || range.max != 0);
    }

    public static bool HasRange(FloatRange range)
    {
        return range != null && (range.min != 0 || range.max != 0);
    }

    public static bool CanBeTransferedFromPremium(ResourceType type)
    {
        ResourceTemplate resourceTemplate = GetResourceTemplateByType(type);
        return resourceTemplate != null && resourceTemplate.canBeTransferedFromPremium;
    }

    /// <summary>
    /// Builds a Resource around a fresh ResourceTO with a null first argument, then sets amount and
    /// type through the initializer.
    /// </summary>
    public static Resource CreateResource(ResourceType type, int amount)
    {
        return new Resource(null, new ResourceTO()) { amount = amount, type = type };
    }

    /// <summary>
    /// Compares the ids after their numeric level suffix is stripped, so "barracks-3" and
    /// "barracks-7" match; GetIdPrefix dereferences both ids, so neither may be null.
    /// </summary>
    public static bool SameUpgradePath(string id1, string id2)
    {
        return GetIdPrefix(id1).Equals(GetIdPrefix(id2));
    }

    /// <summary>
    /// DontCare accepts either value; True and False each accept only the equal bool.
    /// </summary>
    public static bool MatchesBooleanOrDontCare(bool value, BooleanOrDontCare requirement)
    {
        return requirement == BooleanOrDontCare.DontCare
            || ((requirement == BooleanOrDontCare.True && value) || (requirement == BooleanOrDontCare.False && !value));
    }
	
	/// <summary>
	/// DontCare keeps the current value; True forces true, and every other enum value falls to the
	/// default branch and gives false.
	/// </summary>
	public static bool NewValueIfWeCare(bool currentValue, BooleanOrDontCare newValue)
    {
		switch (newValue)
		{
			case BooleanOrDontCare.DontCare:
				return currentValue;
			case BooleanOrDontCare.True:
				return true;
			default:
				return false;
		}
    }
    /// <summary>
    /// Only the text after the last hyphen is tested, and it is parsed with the hyphen included.
    /// "tower-12" gives the suffix "-12", which parses, so the prefix is "tower". "wall-2a" does
    /// not parse, so the whole id is kept, as is any id without a hyphen.
    /// </summary>
    public static string GetIdPrefix(string id)
    {
        string prefix = id;
        int hypenIndex = id.LastIndexOf('-');
        if (hypenIndex >= 0)
        {
            string suffix = id.Substring(hypenIndex, id.Length - hypenIndex);
            int parsedNumber = 0;
            if (int.TryParse(suffix, out parsedNumber))
            {
                prefix = id.Substring(0, hypenIndex);
            }
        }
        return prefix;
    }

    /// <summary>
    /// This is the inverse of GetIdPrefix: ("tower", 3) gives "tower-3".
    /// </summary>
    public static string GetIdLevel(string idPrefix, int level)
    {
        return idPrefix + "-" + level;
    }

    /// <summary>
    /// Searches only the troops list for the level-1 entry that shares the template's upgradePath
    /// id; it returns null when there is none.
    /// </summary>
    public static EntityTemplate GetFirstLevelOfEntity(EntityTemplate template)
    {
        return Config.Shared.troops.FirstOrDefault(t => t.entityTemplateTO.upgradePath == template.entityTemplateTO.upgradePath && t.level == 1);
    }

    /// <summary>
    /// The result includes the template's own level, so level 3 gives levels 1, 2 and 3, sorted
    /// ascending by the subtraction comparator.
    /// </summary>
    public static List<TroopTemplate> GetAllLevelsBelow(TroopTemplate template)
    {
        List<TroopTemplate> result = Config.Shared.troops.Where(t => t.upgradePath == template.upgradePath && t.level <= template.level).ToList();
        result.Sort(delegate(TroopTemplate a, TroopTemplate b)
            {
                return a.level - b.level;
            });
        return result;
    }

    /// <summary>
    /// The duration comes from the tick numbers of the replay inputs. With no replay, or no inputs,
    /// the result is zero.
    /// </summary>
    public static TimeSpan GetTimeTaken(this BattleResultTO result, bool ignorePreBattleStage = true)
    {
        var time = TimeSpan.Zero;
        if(result.replay != null && result.replay.inputs.Count > 0)
        {
            var last = result.replay.inputs.Last();
            var seconds = last.tickNumber * fixedDeltaTime;
            var first = result.replay.inputs.First();
            // A single input is both first and last, so nothing is subtracted; otherwise the ticks
            // before the first input are dropped. Headless, first tick 30 and last tick 480 give
            // 32 s - 2 s = 30 s.
            if (ignorePreBattleStage && first != last)
            {
                seconds = seconds - first.tickNumber * fixedDeltaTime;
            }
            time = TimeSpan.FromSeconds(seconds);
        }
        return time;
    }

    /// <summary>
    /// Each raided entry becomes one ResourceTO holding mine plus storage (200 + 50 gives 250).
    /// Entries with the same type are not merged, and a null raided gives an empty list.
    /// </summary>
    public static List<ResourceTO> GetRaidedResources(this BattleResultTO resultTo)
    {
        var raidedResources = new List<ResourceTO>();
        if (resultTo.raided != null)
        {
            foreach (var raidedResourceTo in resultTo.raided.resources)
            {
                raidedResources.Add(new ResourceTO
                {
                    type = raidedResourceTo.type,
                    amount = raidedResourceTo.mineAmount + raidedResourceTo.storageAmount
                });
            }
        }
        return raidedResources;
    }

    /// <summary>
    /// Extension on int: finds the portal template with that exact portalLevel, or null.
    /// </summary>
    public static AlliancePortalTemplate GetAlliancePortalLevel(this int level)
    {
        return Config.Shared.alliancePortals.FirstOrDefault(p => p.portalLevel == level);
    }

    /// <summary>
    /// Same upgrade path at level + 1; null when the template is already the highest level listed.
    /// </summary>
    public static AllianceProjectTemplate GetNextLevel(this AllianceProjectTemplate template)
    {
        return Config.Shared.allianceProjects.FirstOrDefault(t => t.allianceProjectTemplateTO.upgradePath == template.allianceProjectTemplateTO.upgradePath && t.level == template.level + 1);
    }

    /// <summary>
    /// Same upgrade path at level - 1; null for the lowest level.
    /// </summary>
    public static AllianceProjectTemplate GetPreviousLevel(this AllianceProjectTemplate template)
    {
        return Config.Shared.allianceProjects.FirstOrDefault(t => t.allianceProjectTemplateTO.upgradePath == template.allianceProjectTemplateTO.upgradePath && t.level == template.level - 1);
    }

    /// <summary>
    /// Treats seed as a number in mixed radix. Each pick takes seed % Count as the index, then
    /// divides seed so the next pick uses the next digit. Seed 23 with counts 4 then 5 gives index
    /// 3 (seed becomes 5), then index 0 (seed becomes 1). The seed must be non-negative so the
    /// remainder is a valid index.
    /// </summary>
    public static T PickSeeded<T>(ICollection<T> list, ref int seed)
    {
        // An empty collection gives default(T); a single element is returned without using up any
        // of the seed.
        if (list.Count == 0)
        {
            return default(T);
        }
        if (list.Count == 1)
        {
            return list.ElementAt(0);
        }
        var index = seed % list.Count;
        seed = seed / list.Count;
        return list.ElementAt(index);
    }

    public static AllianceFlagTO RandomAllianceFlag(int seed)
    {
        // Negates the seed so that PickSeeded gets a non-negative value.
        if (seed < 0)
        {
            seed = -seed;
        }
        // The picks are made in the order emblem, background, foreground, and each uses the next
        // digit of the seed, so the same seed always gives the same flag. Background and
        // foreground draw from the same list and can come out equal.
        return new AllianceFlagTO
        {
            emblem = PickSeeded(Config.Shared.emblems, ref seed).id,
            background = PickSeeded(Config.Shared.flagColours, ref seed).id,
            foreground = PickSeeded(Config.Shared.flagColours, ref seed).id
        };
    }

    public static PersonalFlagTO RandomPersonalFlag(string clide)
    {
        return new PersonalFlagTO
               {
                   avatar = RandomAvatarId(clide),
               };
    }
    public static PersonalFlagTO RandomPersonalFlag(int seed)
    {
        return new PersonalFlagTO
               {
                   avatar = RandomAvatarId(seed),
               };
    }

    /// <summary>
    /// A null or empty clide gets a random seed in [0, 1000000), because Random.Range with int
    /// arguments excludes the maximum; otherwise the string's hash is the seed.
    /// </summary>
    public static string RandomAvatarId(string clide)
    {
        if (string.IsNullOrEmpty(clide))
        {
            return RandomAvatarId(UnityEngine.Random.Range(0, 1000000));
        }
        return RandomAvatarId(clide.GetHashCode());
    }
	
	/// <summary>
	/// Only non-hidden avatars are candidates, and the index is |seed| % count, so seed -7 with 3
	/// avatars picks index 1. It returns an empty string when no avatar is visible.
	/// </summary>
	public static string RandomAvatarId(int seed)
    {
        IEnumerable<AvatarTemplate> available = Config.Shared.avatars.Where(a => !a.hidden);
        if (!available.Any()) return string.Empty;
        int index = Mathf.Abs(seed) % available.Count();
        return available.ElementAt(index).id;
    }

    /// <summary>
    /// allowNeutral is false here, so only avatars whose faction equals the given one qualify.
    /// </summary>
    public static PersonalFlagTO RandomPersonalFlagForFaction(string clide, FactionConfig faction)
    {
        return new PersonalFlagTO
        {
            avatar = RandomAvatarIdForFaction(clide, faction, false),
        };
    }
	
	/// <summary>
	/// Seeds the same way as RandomAvatarId(string): a random value for a null or empty clide,
	/// otherwise the hash.
	/// </summary>
	public static string RandomAvatarIdForFaction(string clide, FactionConfig faction, bool allowNeutral)
	{
        if (string.IsNullOrEmpty(clide))
        {
            return RandomAvatarIdForFaction(UnityEngine.Random.Range(0, 1000000), faction, allowNeutral);
        }
        return RandomAvatarIdForFaction(clide.GetHashCode(), faction, allowNeutral);
    }

    /// <summary>
    /// Same modulo pick as RandomAvatarId(int), limited to the avatars that IsAvatarAvailable
    /// accepts; it returns an empty string when none qualify.
    /// </summary>
    public static string RandomAvatarIdForFaction(int seed, FactionConfig faction, bool allowNeutral)
	{
        IEnumerable<AvatarTemplate> available = Config.Shared.avatars.Where(a => IsAvatarAvailable(a, faction, allowNeutral));
        if (!available.Any()) return string.Empty;
        int index = Mathf.Abs(seed) % available.Count();
        return available.ElementAt(index).id;
    }
	
    public static bool IsAvatarAvailable(AvatarTemplate avatar, FactionConfig faction, bool allowNeutral)
    {
		// Hidden avatars are rejected before any faction check.
		if (avatar.hidden) return false;
        // Concession: Avatars not specified to one faction are deemed neutral, and permissible as long as they say we are   
        if (avatar.faction == null && allowNeutral) return true;
        // As well as one of the player's own factions
        return avatar.faction == faction;
    }

    /// <summary>
    /// An explicit avatar on the flag wins, and an id missing from the config counts as not female.
    /// Otherwise a non-null clide is hashed the same way as in RandomAvatarId(string), so a
    /// non-empty clide gives the same avatar it would be assigned.
    /// </summary>
    public static bool IsFemale(PersonalFlagTO flag, string clide = null)
    {
        if (flag != null && !string.IsNullOrEmpty(flag.avatar))
        {
            return Config.Shared.GetAvatarById(flag.avatar)?.female == true;
        }
        if (clide != null)
        {
            return Config.Shared.GetAvatarById(RandomAvatarId(clide.GetHashCode()))?.female == true;
        }
        return false;
    }

    /// <summary>
    /// Among configs whose castleLevel and battleStage are not above the inputs, picks the highest
    /// castleLevel, then the highest stage at that level. With configs (1,0), (1,3), (2,0) and
    /// (2,2), the query (2,5) gives (2,2) and the query (1,1) gives (1,0). It returns null when
    /// nothing qualifies.
    /// </summary>
    public static PVPBattleConfig FindPvpBattleConfig(int castleLevel, int battleStage)
    {
        PVPBattleConfig matching = null;
        foreach (var config in Config.Shared.pvpBattleConfig)
        {
            if (config.castleLevel <= castleLevel && config.battleStage <= battleStage)
            {
                if (matching == null || config.castleLevel > matching.castleLevel ||
                    (config.castleLevel >= matching.castleLevel && config.battleStage > matching.battleStage))
                {
                    matching = config;
                }
            }
        }
        return matching;
    }

	/// <summary>
	/// Starts from the config for the next stage. If that config has no chest, it takes the lowest
	/// later stage at the same castle level that has one, which can be null.
	/// </summary>
	public static PVPBattleConfig FindNextPvpBattleConfigWithChest(int castleLevel, int currentStage)
	{
		var next = ConfigUtils.FindPvpBattleConfig(castleLevel, currentStage + 1);
		if (next != null && next.chest == null)
		{
			next = Config.Shared.pvpBattleConfig
			.Where((c) => c.castleLevel == next.castleLevel && c.battleStage > next.battleStage && c.chest != null)
			.OrderBy((c) => c.battleStage)
			.FirstOrDefault();
		}
		return next;
	}

	/// <summary>
	/// Walks stages 0, 1, 2 and so on at exactly this castle level and stops at the first config
	/// with attackLossHonor &gt; 0. If stages 0 and 1 award none and stage 2 does, the result is 2.
	/// If no such config exists, the result is the first stage number with no config at all, which
	/// is 0 when stage 0 is missing.
	/// </summary>
	public static int GetStreakWhereHonourAwarded(int castleLevel)
	{
		int streakNumber = 0;
		PVPBattleConfig config;
        while ((config = Config.Shared.pvpBattleConfig.FirstOrDefault((c) => c.castleLevel == castleLevel && c.battleStage == streakNumber)) != null)
		{
			if (config.attackLossHonor > 0)
			{
				break;
			}
			++streakNumber;
		}
		return streakNumber;
	}

	/// <summary>
	/// Logs both selectors as JSON, then matches. Both null gives true and one null gives false.
	/// Otherwise a null upgradePath, a DontCare or a null levelRange on selector removes that
	/// constraint. The context's level range must lie inside the selector's: 3..5 accepts 4..5 but
	/// rejects 2..4. The context needs a levelRange whenever the selector has one.
	/// </summary>
	public static bool MatchesClientContext(BuildingSelector selector, BuildingSelector clientContextSelector)
	{
		Logger.InfoCh("actions", "Testing selector " + JsonWriter.Serialize(selector != null ? selector.buildingSelectorTO : null) + " against client context " + JsonWriter.Serialize(clientContextSelector != null ? clientContextSelector.buildingSelectorTO : null));
		
		return
		((selector != null) == (clientContextSelector != null)) &&
		(
			(selector == null) ||
			(
				(selector.upgradePath == null || selector.buildingSelectorTO.upgradePath == clientContextSelector.buildingSelectorTO.upgradePath) &&
				(selector.underConstruction == clientContextSelector.underConstruction || selector.underConstruction == BooleanOrDontCare.DontCare) &&
				(selector.readyToFinish == clientContextSelector.readyToFinish || selector.readyToFinish == BooleanOrDontCare.DontCare) &&
				(selector.levelRange == null || (clientContextSelector.levelRange.min >= selector.levelRange.min && clientContextSelector.levelRange.max <= selector.levelRange.max))
			)
		);
	}

	public static string GetRewardMessage(this BaseRewardTO rewardTemplate, UserProfile profile)
	{
		// An empty message is turned into null so that the built-in key and default text are used
		// instead.
		string msg = rewardTemplate.message;
		if (msg?.Length == 0) msg = null;
		string msgDefault = null;
		Dictionary<string, string> args = new Dictionary<string, string>();
		// Only the first reward kind present is used, checked in the order currency, booster,
		// league. A custom message still gets the args, so its [Amount] or [Booster] placeholders
		// are filled.
		if (rewardTemplate.CurrencyReward != null)
		{
			ResourceTO res = rewardTemplate.CurrencyReward.resource;
			if (msg == null)
			{
				msg = "reward-resource-received";
				msgDefault = "[Amount] [Currency] received!";
			}
			
			args["Currency"] = WolfLang.GetName(res.type);
			args["Amount"] = StringUtils.AddCommasToNumber(res.amount);
		}
		else if (rewardTemplate.BattleBoosterReward != null)
		{
			string boostId = rewardTemplate.BattleBoosterReward.boost;
			BattleBoost boost = Config.Shared.GetBoostById(boostId);
			// A booster id missing from the config adds no args and sets no default key, so
			// without a custom message the result is null.
			if (boost != null)
			{
				if (msg == null)
				{
					msg = "reward-battle-booster-received";
					msgDefault = "Booster: [Booster] received!";
				}
				args["Booster"] = Lang.Tran(boost.name);
			}
		}
		else if (rewardTemplate.LeagueLevelReward != null)
		{
			if (msg == null)
			{
				if (rewardTemplate.LeagueLevelReward.level > 0)
				{
					msg = "reward-league-gained";
					msgDefault = "You were promoted in league!";
				}
				else
				{
					msg = "reward-league-lost";
					msgDefault = "You were demoted in league!";
				}
			}
		}
		else
		{
			// With an unknown reward kind, a null result is returned unless a custom message was
			// set.
			Logger.WarnCh("notification", "Unknown reward " + JsonWriter.Serialize(rewardTemplate));
		}
		return msg != null ? Lang.Tran(msg, args, msgDefault) : null;
	}

	/// <summary>
	/// The score starts at 1. For each of four criteria, a match adds 1, an empty or null value
	/// that does not match acts as a wildcard with no bonus, and any other value returns 0, which
	/// disqualifies the entry. The build env matches only "ptr", and the platform matches only
	/// Android, with UnknownPlatform as the wildcard. An entry whose environment matches, with
	/// platform Android and the other two empty, scores 3.
	/// </summary>
	private static int MatchesEnv(string serverEnv, string clientEnv, DevicePlatform platform, string envGroup)
	{
		int score = 1;
		if (serverEnv == EnvironmentPrefs.environment)
		{
			++score;
		}
		else if (!string.IsNullOrEmpty(serverEnv))
		{
			return 0;
		}
		
		if (envGroup == AppConfig.Selected().group)
		{
			++score;
		}
		else if (!string.IsNullOrEmpty(envGroup))
		{
			return 0;
		}
		
		if (clientEnv == "ptr")
		{
			++score;
		}
		else if (!string.IsNullOrEmpty(clientEnv))
		{
			return 0;
		}
		
		if (platform != DevicePlatform.UnknownPlatform)
		{
			DevicePlatform clientPlatform = DevicePlatform.Android;
			if (platform == clientPlatform)
			{
				++score;
			}
			else
			{
				return 0;
			}
		}
		return score;
	}

	/// <summary>
	/// Keeps the value of the entry with the strictly highest score, so on a tie the earlier entry
	/// wins. Any entry that is not disqualified scores at least 1 and so beats def. For example, a
	/// wildcard entry (score 1) and an entry with a matching environment (score 2) give the second
	/// entry's value in either order. def is returned for an empty collection or when every entry
	/// scores 0.
	/// </summary>
	public static string Resolve(this ICollection<EnvironmentString> envs, string def = null)
	{
		int matchScore = 0;
		foreach (EnvironmentString es in envs)
		{
			int score = MatchesEnv(es.environment, es.buildEnv, es.platform, es.envGroup);
			if (score > matchScore)
			{
				matchScore = score;
				def = es.value;
			}
		}
		return def;
	}

	/// <summary>
	/// Same scoring and selection as the string overload, for bool values.
	/// </summary>
	public static bool Resolve(this ICollection<EnvironmentBool> envs, bool def = false)
	{
		int matchScore = 0;
		foreach (EnvironmentBool es in envs)
		{
			int score = MatchesEnv(es.environment, es.buildEnv, es.platform, es.envGroup);
			if (score > matchScore)
			{
				matchScore = score;
				def = es.value;
			}
		}
		return def;
	}

	/// <summary>
	/// Same scoring and selection as the string overload, for long values.
	/// </summary>
	public static long Resolve(this ICollection<EnvironmentLong> envs, long def = 0)
	{
		int matchScore = 0;
		foreach (EnvironmentLong es in envs)
		{
			int score = MatchesEnv(es.environment, es.buildEnv, es.platform, es.envGroup);
			if (score > matchScore)
			{
				matchScore = score;
				def = es.value;
			}
		}
		return def;
	}

	/// <summary>
	/// Same scoring and selection as the string overload, for int values.
	/// </summary>
	public static int Resolve(this ICollection<EnvironmentInt> envs, int def = 0)
	{
		int matchScore = 0;
		foreach (EnvironmentInt es in envs)
		{
			int score = MatchesEnv(es.environment, es.buildEnv, es.platform, es.envGroup);
			if (score > matchScore)
			{
				matchScore = score;
				def = es.value;
			}
		}
		return def;
	}

	/// <summary>
	/// Same scoring and selection as the string overload; the int it returns is the entry's value.
	/// </summary>
	public static int Resolve(this ICollection<EnvironmentSeconds> envs, int def = 0)
	{
		int matchScore = 0;
		foreach (EnvironmentSeconds es in envs)
		{
			int score = MatchesEnv(es.environment, es.buildEnv, es.platform, es.envGroup);
			if (score > matchScore)
			{
				matchScore = score;
				def = es.value;
			}
		}
		return def;
	}
	
	/// <summary>
	/// Translates the chest's own name key if it has one, and otherwise the key built as chestId +
	/// "-name".
	/// </summary>
	public static string GetChestName(string chestId)
	{
		ClientChestTemplate chest = Config.Shared.GetClientChestById(chestId);
		return Lang.Tran(chest != null && !string.IsNullOrEmpty(chest.name) ? chest.name : chestId + "-name");
	}
	
    /// <summary>
    /// Rewards aggregate only when they share a sourceType and both carry the same kind with equal
    /// data. Two 100-gold rewards from one source match; 100 and 200 gold do not. Kinds other than
    /// currency, booster and chest never aggregate.
    /// </summary>
    public static bool CanAggregate(BaseRewardTO o1, BaseRewardTO o2)
    {
        if (o1.sourceType != o2.sourceType) return false;
        if (o1.CurrencyReward != null && o2.CurrencyReward != null)
        {
            ResourceTO r1 = o1.CurrencyReward.resource;
            ResourceTO r2 = o2.CurrencyReward.resource;
            return r1.type == r2.type && r1.amount == r2.amount;
        }
        else if (o1.BattleBoosterReward != null && o2.BattleBoosterReward != null)
        {
            return o1.BattleBoosterReward.boost == o2.BattleBoosterReward.boost;
        }
        else if (o1.ChestReward != null && o2.ChestReward != null)
        {
            return o1.ChestReward.chestId == o2.ChestReward.chestId;
        }
        return false;
    }
	
	/// <summary>
	/// Makes a deep copy by writing row through the PersistenceSerializer model and reading it back
	/// as row's runtime type, so subclasses survive the copy; row must be non-null.
	/// </summary>
	public static T ProtobufClone<T>(T row)
	{
		using (MemoryStream ms = new MemoryStream())
		{
			TypeModel pbModel = new PersistenceSerializer();
			pbModel.Serialize(ms, row);
			// The stream has to be rewound after writing, or Deserialize would start reading at
			// the end.
			ms.Position = 0;
			row = (T) pbModel.Deserialize(ms, null, row.GetType());
		}
		return row;
	}

    /// <summary>
    /// Rounds up, so 1000 required in 3 chunks gives 334 per chunk. A null template or no required
    /// resource gives 0.
    /// </summary>
    public static int DonationChunkAmount(this AllianceProjectTemplate template)
    {
        return template == null ? 0 : (template.resourceRequired == null) ? 0 :
            Mathf.CeilToInt((float)template.resourceRequired.amount / (float)template.donationChunks);
    }

    /// <summary>
    /// Counts the category's buildings that pass the two filters below and whose requirements
    /// either pass or fail only on cost, evaluated against the current session profile.
    /// </summary>
    public static int GetRoosterCountForShopCategory(ShopCategory category)
    {
        int count = 0;
        UserProfile profile = Session.Instance.Profile;
        RequirementContext context = new RequirementContext(profile);

        foreach (ShopCategoryItem categoryItem in category.items)
        {
            BuildingTemplate building = categoryItem.building;
            // First filter by hidden tag.
            if (building != null && !building.tags.Contains("hidden"))
            {
                // Second filter out buildings costing roosters.
                if (!building.costs.Exists(cost => cost.type == ResourceType.Custom))
                {
                    // One RequirementContext is reused for the whole loop, with Target switched to
                    // each building before it is evaluated.
                    context.Target = building;
                    var result = Requirements.EvalBuilding(context);
                    if (result.Passed || result.IsCostRelatedRequirementOnly())
                    {
                        count += 1;
                    }
                }
            }
        }
        return count;
    }

    public static Color? GetRoleColor(AllianceRole role)
    {
        string colorString = role.color;
        if (!string.IsNullOrEmpty(colorString))
        {
            return colorString.GetColorFromHexString();
        }
        return null;
    }

    /// <summary>
    /// Looks at completed alliance projects that have perks and returns the localised text of the
    /// first perk whose requirement names this role's id; it returns an empty string otherwise.
    /// Session.Instance.MyAlliance must be set.
    /// </summary>
    public static string GetRoleBonusDescription(AllianceRole role)
    {
        Alliance alliance = Session.Instance.MyAlliance;
        List<AllianceProjects.ProjectStatusPair> statusPairs = alliance.Projects.GetProjectStatusPairs();
        List<AllianceProjectTemplate> perkProjects = statusPairs.FindAll((p) => p.Current != null && p.Current.Complete && p.Current.Template.perks != null && p.Current.Template.perks.Count > 0).ConvertAll((a) => a.Current.Template);
        foreach (AllianceProjectTemplate perkProject in perkProjects)
        {
            foreach (PerkTemplate perk in perkProject.perks)
            {
                if (perk != null && perk.requirement != null)
                {
                    List<AllianceRoleRequirementTO> roleRequirements = new List<AllianceRoleRequirementTO>();

                    if (perk.requirement.requirementTemplateTO.AllianceRoleRequirement != null)
                        roleRequirements.Add(perk.requirement.requirementTemplateTO.AllianceRoleRequirement);
                    // Get all AllianceRoleRequirements that are direct or buried in a combinator.
                    else if (perk.requirement.requirementTemplateTO.RequirementCombinator != null)
                    {
                        RequirementCombinatorTO combinator = perk.requirement.requirementTemplateTO.RequirementCombinator;

                        // Only the combinator's direct children are looked up by id; children that
                        // are not AllianceRoleRequirement are skipped.
                        foreach (string r in combinator.requirements)
                        {
                            var roleRequirement = Config.Shared.GetRequirementById(r) as AllianceRoleRequirement;
                            if (roleRequirement != null)
                                roleRequirements.Add(roleRequirement.allianceRoleRequirementTO);
                        }
                    }
                    // If any of the role requirements passed is for the current role.
                    if (roleRequirements.Any((r) => r.role == role.id))
                    {
                        return GetLocalisedPerk(perk);
                    }
                }
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Only value-modifier perks produce text. The name key "perk-&lt;type&gt;-name" falls back to
    /// the lowercased type, and the description falls back to "[PerkName] +[PerkValue]%".
    /// </summary>
    public static string GetLocalisedPerk(PerkTemplate perk)
    {
        var value = string.Empty;

        if (perk != null && perk.ValueModifierPerk is ValueModifierPerk)
        {
            var valueModifier = perk.ValueModifierPerk;
            var perkName = Lang.Tran("perk-" + valueModifier.perkType.ToString() + "-name", valueModifier.perkType.ToString().ToLower());
            var tags = new Dictionary<string, string>()
                {
                    {"PerkName", perkName},
                    {"PerkValue", StringUtils.Percent(valueModifier.value, "###")}
                };
            value = Lang.Tran("perk-" + valueModifier.perkType.ToString() + "-desc", tags, "[PerkName] +[PerkValue]%");
        }
        return value;
    }
    /// <summary>
    /// A null sprite is ignored; rarity must be non-null.
    /// </summary>
    public static void SetRaritySpriteColour(UISprite raritySprite, Rarity rarity)
    {
        if (raritySprite != null)
        {
            raritySprite.color = CmsConverter.ParseColor(rarity.colour);
        }
    }
	
	public static bool IsCore(this UnityAsset asset)
	{
		// Without asset bundles, every asset counts as core.
		if (!AppConfig.ASSET_BUNDLES)
		{
			return true;
		}
		
		// Avoid accessing a UnityAsset which isn't in our config (ie, from another platform)
		if (((asset.bundle != null && asset.bundle.core) || (asset.bundle == null)) && (Config.SharedBaked.GetUnityAssetById(asset.id) is UnityAsset bakedAsset) && bakedAsset.bundle != null && bakedAsset.bundle.core)
		{
			return true;
		}
		return false;
	}

    /// <summary>
    /// Sends an analytics event naming the reward's source type, an item id and a quantity. The
    /// first reward kind present, in the order checked, sets the item; the quantity stays 1 unless
    /// a chest, currency or name-change reward supplies one.
    /// </summary>
    public static void TrackEventForAward(string eventName, RewardTO reward)
    {
        string itemGroup = string.Empty;
        int amount = 1;

        var baseRewardTO = reward.rewardTemplate;
        // The type test here only guards against null; reward.rewardTemplate is read again below
        // and must be non-null.
        if (baseRewardTO is BaseRewardTO)
        {

            if (baseRewardTO.AllianceRoleReward != null)
            {
                itemGroup = baseRewardTO.AllianceRoleReward.role;
            }
            else if (baseRewardTO.BattleBoosterReward != null)
            {
                itemGroup = baseRewardTO.BattleBoosterReward.boost;
            }
            else if (baseRewardTO.BuildingReward != null)
            {
                itemGroup = baseRewardTO.BuildingReward.building;
            }
            else if (baseRewardTO.ChestReward != null)
            {
                itemGroup = baseRewardTO.ChestReward.chestId;
                amount = baseRewardTO.ChestReward.quantity;
            }
            else if (baseRewardTO.CurrencyReward != null)
            {
                itemGroup = baseRewardTO.CurrencyReward.resource.type.ToString();
                amount = baseRewardTO.CurrencyReward.resource.amount;
            }
            else if (baseRewardTO.LeagueLevelReward != null)
            {
                itemGroup = "LeagueLevel" + baseRewardTO.LeagueLevelReward.level;
            }
            else if (baseRewardTO.PlayerNameChangeReward != null)
            {
                itemGroup = "NameChange";
                amount = baseRewardTO.PlayerNameChangeReward.changes;
            }
            else if (baseRewardTO.TroopUnlockReward != null)
            {
                itemGroup = baseRewardTO.TroopUnlockReward.troopUpgradePath;
			}
		}
		
		var customEvents = new Dictionary<string, string>
		{
			{ "ig_item_group", reward.rewardTemplate.sourceType.ToString() },
			{ "ig_item", itemGroup },
			{ "ig_item_quantity", amount.ToString() }
		};
		
		Analytics.TrackEvent(eventName, customEvents);
    }

    /// <summary>
    /// Only affordability of the troop's costs is checked; no other requirement is tested.
    /// </summary>
    public static bool IsTroopUpgradeAvailableRightNow(UserProfile profile, TroopTemplate troop)
    {
        return profile.Resources.CanAfford(troop.costs);
    }

    /// <summary>
    /// Low-performance devices get sizeLowLOD and others get sizeHighLOD; a null config gives 0.
    /// </summary>
    public static int GetPoolSize(AssetPoolConfig poolConfig)
    {
        return poolConfig == null ? 0 : (WolfDevice.IsLowPerformance ? poolConfig.sizeLowLOD : poolConfig.sizeHighLOD);
    }

    public static void ShowQuest(this QuestTemplate template)
    {
		Session.Instance.Actions.Run(template.showActions);
    }

    /// <summary>
    /// Returns null when the troop or its upgrade path is missing.
    /// </summary>
    public static TroopAnimationGroup GetCommonAnimationGroup(this TroopTemplate troop)
    {
        if (troop == null || troop.upgradePath == null) return null;
        return troop.upgradePath.commonAnimationGroup;
    }

    public static BuildingTemplate GetBuildingLevel(this UpgradePath upgradePath, int level)
    {
        // Matches on the upgrade path id string and the exact level; a null upgradePath gives
        // null.
        return Config.Shared.buildings.FirstOrDefault(building => upgradePath != null && building.entityTemplateTO.upgradePath == upgradePath.id && building.level == level);
    }
	
	/// <summary>
	/// Linear scan for the highest level on this path. When levels tie, the first one listed is
	/// kept, and a path with no buildings returns null. upgradePath must be non-null.
	/// </summary>
	public static BuildingTemplate GetMaxBuildingLevel(this UpgradePath upgradePath)
	{
		List<BuildingTemplate> upgrades = Config.Shared.buildings.Where((t) => t.entityTemplateTO.upgradePath == upgradePath.id).ToList();
		BuildingTemplate max = upgrades.FirstOrDefault();
		foreach (BuildingTemplate building in upgrades)
		{
			if (building.level > max.level)
			{
				max = building;
			}
		}
		return max;
	}

    public static BuildingTemplate GetNextLevel(this BuildingTemplate buildingTemplate)
    {
        if (buildingTemplate == null || buildingTemplate.upgradePath == null) return null;
        // Compares the upgradePath members directly and asks for level + 1, so the top level gives
        // null.
        return Config.Shared.buildings.FirstOrDefault(building => building.upgradePath == buildingTemplate.upgradePath && building.level == buildingTemplate.level + 1);
    }

    public static void TryGoTo(this CampaignGroup campaign)
    {
        // A campaign with no requirements counts as unlocked and opens its node dialog.
        var context = Session.Instance.RequirementContext;
        BasePredicate requirements = BasePredicate.Create(campaign.requirements);
        bool unlocked = (requirements == null || requirements.Evaluate(context));
        if (unlocked)
        {
            CampaignNodesDialog.Show(campaign, ResourceLoader.Instance.Load(Config.Shared.uiConfig.campaignDialog) as GameObject);
        }
        else
        {
            // This branch is reached only when requirements is non-null, because a null predicate
            // counts as unlocked, so its short message can be shown.
            BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
            {
                Title = Lang.Tran("campaign-locked-title", "Campaign Locked"),
                Headline = Lang.Tran("campaign-locked-headline", "Sorry!"),
                Body = requirements.GetShortMessage(context)
            });
        }
    }

    /// <summary>
    /// Scans shop categories and items in config order and returns the first chest item whose
    /// chestIds include this chest's chest id; it returns null when none does or clientChest is
    /// null.
    /// </summary>
    public static ShopChestItem GetShopChestItem(this ClientChestTemplate clientChest)
    {
        if (clientChest != null)
        {
            foreach (ShopCategory category in Config.Shared.shopCategories)
            {
                foreach (ShopCategoryItem item in category.items)
                {
                    if (item.chest != null)
					{
						foreach (string chestId in item.chest.chestIds)
						{
							if (chestId == clientChest.chest)
							{
								return item.chest;
							}
						}
                    }
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Does nothing when the chest is not sold in the shop. Otherwise it checks the cost through
    /// Requirements.Act and starts the buy command only in the callback, when the result reports
    /// success.
    /// </summary>
    public static void TryBuy(this ClientChestTemplate chest)
    {
        ShopChestItem shopChest = chest.GetShopChestItem();
        if (shopChest != null)
        {
            Requirements.Act(shopChest.cost, (RequirementActionResult result) =>
            {
                if (result.Success)
                {
                    BuyChestCommand.StartCoroutine(shopChest);
                }
            });
        }
    }

    public static Vector3 ToUnityVector(this Vector3f i)
    {
        return new Vector3(i.x, i.y, i.z);
    }

    /// <summary>
    /// Returns the first template of the given type, or null.
    /// </summary>
    public static ResourceTemplate GetResourceTemplateByType(this GameConfig config, ResourceType type)
    {
        return config.resourceTemplates.Where(t => t.type == type).FirstOrDefault();
    }

    public static ResourceTemplate GetResourceTemplateByType(ResourceType type)
    {
        return Config.Shared.GetResourceTemplateByType(type);
    }

    /// <summary>
    /// The reward's sourceId is read as a client chest id; the result is false when the config is
    /// not loaded or the chest is unknown.
    /// </summary>
    public static bool IsFromSupplyDrop(this BaseRewardTO reward)
    {
        bool isSupplyDrop = false;
        if(Config.Shared != null)
        {
            ClientChestTemplate chest = Config.Shared.GetClientChestById(reward.sourceId);
            isSupplyDrop = chest != null && chest.supplyDrop;
        }
        return isSupplyDrop;
    }

	/// <summary>
	/// Sort so that "a10", "a1", "a2" becomes "a1", "a2", "a10"
	/// </summary>
	public static int NaturalSortCompare(string aStr, string bStr)
	{
		// Walks both strings in step. Runs of digits are compared as whole numbers, and other
		// characters are compared case-insensitively by code. Only the sign of the result matters,
		// and each digit run must fit in a long.
		int ai = 0, bi = 0;
		int d = 0;
		char[] a = aStr.ToCharArray();
		char[] b = bStr.ToCharArray();

		while (d == 0 && ai < a.Length && bi < b.Length)
		{
			if (char.IsDigit(a[ai]) && char.IsDigit(b[bi]))
			{
				int an = Array.FindIndex(a, ai, (c) => !char.IsDigit(c));
				if (an == -1) { an = a.Length; }
				int bn = Array.FindIndex(b, bi, (c) => !char.IsDigit(c));
				if (bn == -1) { bn = b.Length; }
				// With "a10" and "a2", the runs "10" and "2" give Sign(8) = 1, so "a10" sorts
				// after "a2". "a01" and "a1" compare equal here.
				d = Math.Sign(long.Parse(aStr.Substring(ai, an - ai)) - long.Parse(bStr.Substring(bi, bn - bi)));
				ai = an;
				bi = bn;
			}
			else
			{
				// Both indexes advance past the compared characters.
				d = char.ToLower(a[ai++]) - char.ToLower(b[bi++]);
			}
		}
		// When the shared part is equal, the string with characters left over sorts later. The
		// loop ends once either string runs out, so at most one of these two tests can apply.
		if (d == 0)
		{
			if (ai < a.Length)
				d = 1;
			if (bi < b.Length)
				d = -1;
		}
		return d;
	}
}
