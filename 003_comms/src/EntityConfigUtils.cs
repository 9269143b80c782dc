/*
 * Answers questions about entity configuration templates by scanning the shared config collections
 * (Config.Shared.buildings, troops, buildingInfoTemplates). Upgrade chains are followed by
 * matching a template's upgradePath and level against those collections. A level tagged "hidden"
 * is normally treated as if it did not exist. Variant-aware getters let a selected variant's lists
 * replace the entity's own, and technique helpers search a technique's level list. Every lookup is
 * a linear scan over config, with no caching.
 */
using com.torvinex.wolf;
using com.torvinex.wolf.config;
using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine;

public static class EntityConfigUtils {
    /// <summary>
    /// Dispatches on the runtime type, so an EntityTemplate that is neither a BuildingTemplate nor
    /// a TroopTemplate, or a null input, yields null.
    /// </summary>
    public static T FindNextLevel<T>(T entityTemplate, bool showHidden = false) where T : EntityTemplate {
        if (entityTemplate is BuildingTemplate) {
            return FindNextBuildingLevel(entityTemplate as BuildingTemplate, showHidden) as T;
        } else if (entityTemplate is TroopTemplate) {
            return FindNextTroopLevel(entityTemplate as TroopTemplate, showHidden) as T;
        } else {
            return null;
        }
    }

    public static BuildingTemplate FindNextBuildingLevel(BuildingTemplate entityTemplate, bool showHidden = false) {
        if (entityTemplate == null) {
            return null;
        }
        // Looks for the same upgrade path one level up, so a level 3 building searches for the
        // level 4 entry on its path.
        BuildingTemplate nextLevel = FindTemplateByPathAndLevel(
            Config.Shared.buildings,
            entityTemplate.upgradePath,
            entityTemplate.level + 1);
        // A hidden next level is reported as no next level unless showHidden is set, so callers
        // see the chain end before it.
        return (nextLevel != null && (showHidden || !HasTag(nextLevel, "hidden"))) ? nextLevel : null;
    }

    public static TroopTemplate FindNextTroopLevel(TroopTemplate entityTemplate, bool showHidden = false) {
        if (entityTemplate == null) {
            return null;
        }
        TroopTemplate nextLevel = FindTemplateByPathAndLevel(
            Config.Shared.troops,
            entityTemplate.upgradePath,
            entityTemplate.level + 1);
        return (nextLevel != null && (showHidden || !HasTag(nextLevel, "hidden"))) ? nextLevel : null;
    }

    /// <summary>
    /// The showHidden argument is not passed on, so this lookup returns a matching template whether
    /// or not it is tagged hidden.
    /// </summary>
    public static BuildingTemplate FindBuildingByPathAndLevel(
        UpgradePath upgradePath,
        int level,
        bool showHidden = false) {
        return FindTemplateByPathAndLevel(Config.Shared.buildings, upgradePath, level);
    }

    /// <summary>
    /// Shared by the building and troop lookups. It returns the first entity in config order whose
    /// path compares equal with == and whose level matches. It returns null when nothing matches.
    /// </summary>
    private static ConcreteTemplate FindTemplateByPathAndLevel<ConcreteTemplate>(
        IEnumerable<ConcreteTemplate> entities,
        UpgradePath upgradePath,
        int level) where ConcreteTemplate : EntityTemplate {
        // A null path means the entity has no upgrade chain, so the scan is skipped.
        if (upgradePath == null) {
            // This entity is maximum level
            return default(ConcreteTemplate);
        }
        foreach (ConcreteTemplate e in entities) {
            if (e.upgradePath == upgradePath && e.level == level) {
                return e;
            }
        }
        return default(ConcreteTemplate);
    }

    /// <summary>
    /// Follows next-level links until none is found and returns the last template reached. For a
    /// template with no next level, that is the input itself. Because the walk passes false for
    /// showHidden, it stops at the first hidden level and does not step past it.
    /// </summary>
    public static EntityTemplate FindMaxLevel(EntityTemplate entityTemplate, bool showHidden = false) {
        EntityTemplate maxLevel = null;
        do {
            maxLevel = entityTemplate;
            entityTemplate = FindNextLevel(entityTemplate, false);
        } while (entityTemplate != null);
        return maxLevel;
    }

    public static string GetName(EntityTemplate template) {
        if (template == null) {
            return null;
        }

        UpgradePath upgradePath = template.upgradePath;

        // A translated upgrade path name wins over the template's own name. When the template has
        // no name, the config id is shown untranslated.
        if (upgradePath != null && Lang.HasTran(upgradePath.name)) {
            return Lang.Tran(upgradePath.name);
        } else if (string.IsNullOrEmpty(template.name)) {
            return ConfigUtils.GetId(template);
        } else {
            return Lang.Tran(template.name);
        }
    }

    public static string GetDesc(EntityTemplate template, string selectedVariant = null) {
        if (template == null) {
            return null;
        }

        string desc;

        // GetVariant returns the first variant when the name does not match, so the template's own
        // name is only used when it has no variants.
        EntityVariantTemplate variant = template.GetVariant(selectedVariant);

        if (variant == null) {
            desc = template.name == null ? string.Empty : Lang.TranDesc(template.name);
        }
        else {
            // Variant descriptions are looked up by the lowercased variant name.
            desc = Lang.TranDesc(variant.name.ToLower());
        }


        return desc;
    }

    public static string GetLevelString(int level) {
        string levelString = level.ToString();
        // The "level-n" key is filled with the level under the "Level" placeholder. The plain
        // number is passed as the third argument.
        return Lang.Tran("level-n", new Dictionary<string, string> { { "Level", levelString } }, levelString);
    }

    public static bool IsWall(this EntityTemplate template) {
        return HasTag(template, BuildingTags.Wall);
    }
    
    public static bool ObscuresPathFinding(BuildingTemplate template) {
        // A building counts as blocking when its physical radius reaches half its width. For
        // example, width 4 with radius 2 gives 2 >= 2, which is true.
        return template.physicalRadius >= (template.width * 0.5F);
    }

    /// <summary>
    /// Matches against entityTemplateTO.tags, which is a different collection from the
    /// template.tags that HasTag reads.
    /// </summary>
    public static bool HasAnyTag(EntityTemplate template, ICollection<string> tags) {
        return template.entityTemplateTO.tags.Any(t => tags.Contains(t));
    }

    public static bool HasAnyOptionalTag(EntityTemplate template, ICollection<string> tags) {
        // A null or empty tag set imposes no filter and always matches.
        return tags == null || tags.Count == 0 || template.entityTemplateTO.tags.Any(t => tags.Contains(t));
    }
    
    public static bool HasTag(EntityTemplate template, string tag) {
        return template.tags.Contains(tag);
    }

    /// <summary>
    /// Attempts to determine a building category from the configured type, or
    /// the tags and attributes in the configuration if BuildingType is undefined.
    /// </summary>
    /// <param name="template">Template.</param>
    public static BuildingType GetBuildingType(this BuildingTemplate template) {
        BuildingType type = template.type;
        // Inference runs only when no type is configured. The checks run in this order: castle
        // tag, then charges, then production, then storage. For example, a building with two
        // charges that also produces resources is classed as Chargable.
        if (type == BuildingType.UndefinedBuildingType) {
            if (template.tags.Contains(BuildingTags.Castle)) {
                type = BuildingType.Castle;
            } else if (template.charges.Count > 0) {
                type = BuildingType.Chargable;
            } else if (template.productionResource != ResourceType.NA && template.productionResourcePerSec > 0) {
                type = BuildingType.Production;
            } else if (template.resourceStorageAmount > 0) {
                type = BuildingType.Storage;
            } else {
                type = BuildingType.Default;
            }
        }

        return type;
    }

    /// <summary>
    /// Finds the type of the info template.
    /// </summary>
    /// <returns>The info template.</returns>
    /// <param name="template">Template.</param>
    public static BuildingInfoTemplate FindInfoTemplate(BuildingTemplate template) {
        return FindInfoTemplate(GetBuildingType(template));
    }

    /// <summary>
    /// Falls back to the Default info template when none is configured for the type. The recursive
    /// call cannot recurse again, because its type is Default. It returns null if even Default is
    /// missing.
    /// </summary>
    public static BuildingInfoTemplate FindInfoTemplate(BuildingType type) {
        if (type == BuildingType.UndefinedBuildingType) {
            type = BuildingType.Default;
        }
        BuildingInfoTemplate infoTemplate = Config.Shared.buildingInfoTemplates.FirstOrDefault(
            t => t.type == type);
        if (infoTemplate == null && type != BuildingType.Default) {
            infoTemplate = FindInfoTemplate(BuildingType.Default);
        }
        return infoTemplate;
    }

    public static TroopTemplate FindMostBasicTroop() {
        // Returns the troop provided by the first level 1 TroopUnlock building in config order.
        BuildingTemplate template = Config.Shared.buildings.FirstOrDefault(
            b => b.type == BuildingType.TroopUnlock && b.providesTroop != null && b.level == 1);
        return template != null ? template.providesTroop : null;
    }

    public static void Sort<T>(List<T> list) where T : EntityTemplate {
        // Orders templates by upgrade path sortOrder, treating a missing path as 0. List.Sort is
        // not stable, so templates with equal keys can change relative order.
        list.Sort((a, b) =>
            (a.upgradePath != null ? a.upgradePath.sortOrder : 0) - (b.upgradePath != null ? b.upgradePath.sortOrder : 0));
    }

    public static int GetMaxBuildingCountAtCastle(BuildingTemplate template, int targetCastleLevel) {
        return GetMaxBuildingCountAtCastle(template.upgradePath, targetCastleLevel);
    }

    public static int GetMaxBuildingCountAtCastle(UpgradePath upgradePath, int targetCastleLevel) {
        ICollection<int> castleLimits = upgradePath.maximumPerCastleLevel;
        if (castleLimits.Count == 0) {
            return 0;
        }
        // The castle level indexes the per-level limits and is clamped to the last entry. With
        // limits [1, 2, 3] and level 7, index 2 is used, giving 3. An empty list means 0 allowed.
        return new List<int>(castleLimits)[Mathf.Min(targetCastleLevel, castleLimits.Count - 1)];
    }

    public static TroopTemplate FindTroopByPathAndLevel(
        UpgradePath upgradePath,
        int level,
        bool showHidden = false) {

        return FindTemplateByPathAndLevel(Config.Shared.troops, upgradePath, level);
    }

    /// <summary>
    /// Finds the list of troops that are upgraded when upgrading the specified building
    /// to the next level.
    /// </summary>
    /// <returns>The troops unlocked at next level.</returns>
    /// <param name="template">Template of the building that unlocks troops at higher levels.</param>
    public static IList<TroopTemplate> FindTroopsUnlockedAtNextLevel(BuildingTemplate template) {
        // Hidden next levels are included here, so troops unlocked by a hidden upgrade are still
        // found.
        BuildingTemplate nextLevelTemplate = FindNextBuildingLevel(template, true);
        if (nextLevelTemplate == null) {
            return new List<TroopTemplate>();
        } else {
            return FindTroopsUnlockedAtLevel(nextLevelTemplate);
        }
    }

    /// <summary>
    /// Finds the list of troops unlocked at the specified level/built condition.
    /// For troops paths with more than one troop unlockable at the specified level,
    /// only the higher level troop will be selected after the lower one has been
    /// processed.
    /// </summary>
    /// <returns>The troops unlocked at level.</returns>
    /// <param name="template">Template.</param>
    public static IList<TroopTemplate> FindTroopsUnlockedAtLevel(BuildingTemplate template) {
        List<TroopTemplate> result = new List<TroopTemplate>();
        foreach (TroopTemplate troop in Config.Shared.troops) {
            if (troop.requirement is BuildingRequirement) {
                BuildingRequirementTO requirement = troop.requirement.requirementTemplateTO.BuildingRequirement;
                // A troop qualifies when its building requirement names this building's path id
                // and its minimum level is exactly this building's level.
                if (requirement.selector.upgradePath == template.upgradePath.id &&
                    requirement.selector.levelRange.min == template.level) {
                    // Found troop that can be unlocked by this building.
                    TroopTemplate dupeTroop = result.Find(t =>
                        t.upgradePath == troop.upgradePath);
                    // When an earlier match on the same troop path has a lower level, it is
                    // removed before the higher one is added.
                    if (dupeTroop != null && dupeTroop.level < troop.level) {
                        result.Remove(dupeTroop);
                    }
                    result.Add(troop);
                }
            }
        }
        return result;
    }

    public static TroopTemplate GetEquivalentTroopForFaction(TroopTemplate troop, FactionConfig faction) {
        TroopTemplate output = troop;
        // The troop is swapped only when both a target faction and the troop's own faction exist
        // and differ. Otherwise the input troop is returned unchanged.
        if (faction != null &&
            troop.upgradePath != null &&
            troop.upgradePath.faction != null &&
            troop.upgradePath.faction != faction) {

            UpgradePath rivalPath = troop.upgradePath.rivalUpgradePath;
            if (rivalPath != null) {
                // Picks the troop at the same level on the rival faction's path.
                output = TroopUtils.GetTroopLevel(rivalPath, troop.level);
            }
        }
        return output;
    }

    public static EntityVariantTemplate GetVariant(this EntityTemplate entity, string name)
    {        
        if(entity.variants == null || entity.variants.Count == 0) return null;
        
        // An unknown or null name falls back to the first variant, so any entity that has variants
        // always yields one.
        EntityVariantTemplate result = entity.variants.Find(a => a.name == name);

        if (result == null)
        {
            result = entity.variants[0];
        }
    

        return result;
    }
    
    public static List<AbilityTemplate> GetAbilities(EntityTemplate entity, string variantName)
    {
        EntityVariantTemplate variant = GetVariant(entity, variantName);

        // When a variant exists, its list replaces the entity's list entirely rather than adding
        // to it. The same rule holds for the two getters below.
        return variant != null ? variant.abilities : entity.abilities;
    }

    public static List<AbilityTemplate> GetAbilitiesOnDestroy(EntityTemplate entity, string variantName)
    {
        EntityVariantTemplate variant = GetVariant(entity, variantName);

        return variant != null ? variant.abilitiesOnDestroy : entity.abilitiesOnDestroy;
    }
    
    public static List<EffectTemplate> GetPassiveEffects(EntityTemplate entity, string variantName)
    {
        EntityVariantTemplate variant = GetVariant(entity, variantName);

        return variant != null ? variant.passiveEffects : entity.passiveEffects;
    }

    public static bool ProvidesShuttles(this BuildingTemplate building)
    {
        return building != null && building.providesShuttles != null && building.providesShuttles.Count > 0;
    }
	
    public static UnityAsset ResolvePrefabAsset(this EntityTemplate template) {
        // Prefers the prefab for the current profile's faction. It uses the template's plain
        // prefab when no faction asset resolves, including when no profile is loaded.
        UnityAsset asset = FactionUtils.Resolve(template.factionPrefab);
        return asset != null ? asset : template.prefab;
    }

    #region Technique
    /// <summary>
    /// Returns the first level entry whose level equals the requested one, or null when there is no
    /// template, no level list or no match.
    /// </summary>
    public static TechniqueLevelTemplate GetTechniqueLevelTemplate(this TechniqueTemplate template, int level){
        if(template != null && template.techniqueLevels != null){
            foreach(TechniqueLevelTemplate t in template.techniqueLevels){
                if(t.level == level){
                    return t;
                }
            }
        }
        return null;
    }

    public static TechniqueLevelTemplate GetNextTechniqueLevel(this TechniqueLevelTemplate template, TechniqueTemplate parentTechnique){
        if(parentTechnique != null && template != null && parentTechnique.techniqueLevels != null){
            foreach(TechniqueLevelTemplate t in parentTechnique.techniqueLevels){
                // The next level is the entry numbered one above the given one, found in the
                // parent technique's list.
                if(t.level == template.level+1){
                    return t;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Yields 0 for a null template or when no level exceeds 0.
    /// </summary>
    public static int GetMaxLevelNumber(this TechniqueTemplate template){
        int maxLevel = 0;
        if(template != null) {
            foreach(TechniqueLevelTemplate t in template.techniqueLevels){
                if(t.level > maxLevel){
                    maxLevel = (int)t.level;
                }
            }
        }
        return maxLevel;
    }

    public static TechniqueTemplate GetTechnique(this TroopTemplate template) {
        if (template != null && template.upgradePath != null) {
            return template.upgradePath.technique;
        }
        return null;
    }

    /// <summary>
    /// A troop without a path or a technique costs 0.
    /// </summary>
    public static int GetTechniqueCost(this TroopTemplate template) {
        if (template != null && template.upgradePath != null && template.upgradePath.technique != null) {
            return template.upgradePath.technique.techniqueCost;
        }
        return 0;
    }
    #endregion

    public static CanvasVehicleFormTemplate GetCanvasVehicleBehaviour(this TroopTemplate temp)
    {
        if (temp != null && temp.upgradePath != null && temp.upgradePath.troopIdentity != null)
        {
            return temp.upgradePath.troopIdentity.canvasVehicleBehaviour;
        }
        return null;
    }
}
