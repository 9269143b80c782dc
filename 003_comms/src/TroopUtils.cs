/*
 * Extension helpers that answer questions about troops by matching the player's troop records
 * (TroopLevelTO) and troop templates against the shared config lists. Most queries resolve a
 * record to its template through its troop id, then step along the template's upgrade path by
 * level number using GetTroopLevel and GetNextLevel. GetTroopState combines these checks with the
 * session profile's troops, viewed data and resources into a flag set that callers test with
 * HasState. Several methods read Session.Instance directly, so their results depend on the current
 * session's profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public static class TroopUtils
{
    #region Enum Classes
    /// <summary>
    /// Each value is a separate bit, so states combine with | and are tested with HasState.
    /// BusyDoingSomething is a two-bit mask, so HasState on it is true if either stage upgrading or
    /// dispatch is set.
    /// </summary>
    [Flags]
    public enum TroopState
    {
        None = 0,
        StasisLocked = 1,
        Unlockable = 2,
        Unlocked = 4,
        Upgradeable = 8,
        StageUpgradeAvailable = 16,
        IsOnDefense = 32,
        IsOnDispatch = 64,
        Maximum = 128,
        IsStageUpgrading = 256,
        MissingInAction = 512,
        IsNew = 1024,
        IsAnySiblingNew = 2048,
        TechniqueUpgradeAvailable = 4096,
        TechniqueMaximum = 8192,
        
        BusyDoingSomething = TroopState.IsStageUpgrading | TroopState.IsOnDispatch,
    }
    #endregion

    #region Upgrade Steps


    /// <summary>
    /// TroopClasses could be constrained by Workshop level - this func handles that
    /// </summary>
    public static bool IsTroopAtCap(this TroopTemplate troopTemplate, UserProfile profile)
    {
        TileWorld tileWorld = profile.World;
        TileEntity workshopEntity = tileWorld.Entities.FindWorkshop();
        EntityTemplate workshopTemplate = workshopEntity != null ?
                                                workshopEntity.Template : null;

        TroopClass troopClass = troopTemplate.upgradePath.troopClass;

        // A limit must match both the troop class and the exact workshop template. With no
        // workshop entity the template is null, so only a limit whose workshop is also null can
        // match. When no limit matches, the troop is reported as not at cap.
        TroopUpgradeLimit limit = Config.Shared.troopUpgradeLimits.FirstOrDefault(tul =>
            tul.troopClass == troopClass && tul.workshop == workshopTemplate);

        // At or above the limit counts as capped; for example, level 5 with maxLevel 5 gives true.
        return limit != null ? troopTemplate.level >= limit.maxLevel : false;
    }

    /// <summary>
    /// Sorts all limits by maxLevel ascending, ignores the workshop, and takes the first one of
    /// this troop class whose maxLevel is at least the current level. With limits 5, 10 and 15,
    /// level 7 gives 10 and level 10 gives 10 itself. Returns 0 when none qualifies.
    /// </summary>
    public static int GetNextCap(this TroopTemplate troopTemplate)
    {
        TroopClass troopClass = troopTemplate.upgradePath.troopClass;

        TroopUpgradeLimit nextLimit = Config.Shared.troopUpgradeLimits.OrderBy(a => a.maxLevel).FirstOrDefault(tul =>
            tul.maxLevel >= troopTemplate.level && tul.troopClass == troopClass);

        return nextLimit != null ? nextLimit.maxLevel : 0;
    }
    #endregion

    #region Upgrade Paths


    /// <summary>
    /// Gets the upgrade paths in a given room that the player has a troop level for
    /// </summary>
    public static List<UpgradePath> GetUpgradePaths(this SpaceshipRoom room)
    {
        List<UpgradePath> retVal = new List<UpgradePath>();
        ICollection<UpgradePath> upgradePaths = Config.Shared.upgradePaths;
        foreach (UpgradePath upgradePath in upgradePaths)
        {
            // A path is kept only if it belongs to this room and the session profile returns a
            // troop level record for its id. The result keeps the order of
            // Config.Shared.upgradePaths.
            if (upgradePath.troopSpaceshipRoom == room &&
                Session.Instance.Profile.Troops.GetTroopLevelByUpgradePathId(upgradePath.id) != null)
            {
                retVal.Add(upgradePath);
            }
        }
        return retVal;
    }
    #endregion

    #region Troop Template Query


    /// <summary>
    /// Linear search of all troop templates for the one on this path with the given level. A null
    /// path or no match gives null, and with duplicates the first in config order wins.
    /// </summary>
    public static TroopTemplate GetTroopLevel(this UpgradePath upgradePath, int level = 1)
    {
        return Config.Shared.troops.FirstOrDefault(troop => upgradePath != null &&
                                                       troop.entityTemplateTO.upgradePath == upgradePath.id &&
                                                       troop.level == level);
    }


    /// <summary>
    /// Looks for the template exactly one level above on the same upgrade path id. Gives null for a
    /// null template or at the top level, which GetTroopState turns into Maximum.
    /// </summary>
    public static TroopTemplate GetNextLevel(this TroopTemplate troopTemplate)
    {
        return Config.Shared.troops.FirstOrDefault(troop => troopTemplate != null &&
                                                       troop.entityTemplateTO.upgradePath == troopTemplate.entityTemplateTO.upgradePath &&
                                                       troop.level == troopTemplate.level + 1);
    }

    /// <summary>
    /// Scans every template on the path and keeps the highest level, with the first one listed
    /// winning ties. With no templates on the path FirstOrDefault gives null and the loop body
    /// never runs, so null is returned.
    /// </summary>
    public static TroopTemplate GetMaxTroopLevel(this UpgradePath upgradePath)
    {
        var upgNames = Config.Shared.troops.Where(t => t.entityTemplateTO.upgradePath == upgradePath.id).ToList();
        TroopTemplate maxLevel = upgNames.FirstOrDefault();
        foreach (TroopTemplate trooper in upgNames)
        {
            if (trooper.level > maxLevel.level)
            {
                maxLevel = trooper;
            }
        }
        return maxLevel;
    }
    #endregion

    #region Workshop


    /// <summary>
    /// Given a workshop slot, this will return the template of the troop that is
    /// currently being worked on.
    /// </summary>
    public static TroopTemplate GetUpgradingTroopTemplate(this WorkshopSlotTO slot)
    {
        return Config.Shared.GetTroopById(slot.troopId);
    }
    #endregion

    #region Backstory


    /// <summary>
    /// This is a sneaky little function.
    /// 
    /// This function will get all the backstory paragraphs that are
    /// unlocked at the given level - so for example if you are level 0 it'll
    /// just get the first paragraph (or locked) but if you were level 5 it would return
    /// the first 5 (plus locked) - ALL OF THE PARAGRAPHS, plus one that is not unlocked yet.
    /// 
    /// This will also only concatenate paragraphs that have language keys.
    /// </summary>
    public static string GenerateTranslatedBackstory(this TroopTemplate troop)
    {
        List<String> backstoryParagraphs = new List<string>();
        // i is declared outside the loop so the second loop can resume at troop.level + 1.
        int i = 0;
        for (; i <= troop.level; i++) // Because the levels are 0 indexed - we need to retrieve our level + 1 to be okay here
        {
            // Levels with no template, or whose paragraph key has no translation, are skipped, so
            // the joined text has no empty gaps.
            TroopTemplate specificTreLev = troop.upgradePath.GetTroopLevel(i);
            if (specificTreLev != null && Lang.HasTran(specificTreLev.backstoryParagraph))
            {

                backstoryParagraphs.Add(Lang.Tran(specificTreLev.backstoryParagraph));
            }
        }

        // There's an extra one locked up at the end of most, let's find out
        TroopTemplate tre;
        // Walks upward until a level has no template and stops at the first level whose paragraph
        // is translated, appending a single teaser line. For example, a level 2 troop with levels
        // 3 and 4, where only level 4 is translated, gets the teaser once; with no translated
        // higher level it gets none.
        while( (tre = troop.upgradePath.GetTroopLevel(i)) != null)
        {
            if (Lang.HasTran(tre.backstoryParagraph))
            {
                
                // Level 0 is the locked form, as in IsLocked, so it gets the unlock text rather
                // than the level-up text.
                if (troop.level == 0)
                {
                    backstoryParagraphs.Add(Lang.Tran("backstory-locked", "Unlock to learn more!"));
                }
                else
                {
                    backstoryParagraphs.Add(Lang.Tran("backstory-levelupformore", "...\n\nLevel up to learn more!"));
                }
                break;
            }
            i++;
        }
        // Paragraphs are separated by a blank line; an empty list gives an empty string.
        return String.Join("\n\n", backstoryParagraphs.ToArray());
    }

    #endregion

    #region other stuff


    /// <summary>
    /// Sums xpRequired for levels 1 up to and including the troop's own level, so level 0 gives 0
    /// and level 3 gives the sum of levels 1, 2 and 3. A missing level is logged and adds nothing.
    /// </summary>
    public static int GetCumulativeXPRequired(this TroopTemplate troop)
    {
        int xp = 0;
        var up = troop.upgradePath;

        for (int i = 1; i <= troop.level; i++)
        {
            TroopTemplate tem = up.GetTroopLevel(i);

            if (tem != null)
            {
                xp += tem.xpRequired;
            }
            else
            {
                Logger.Error("Missing troop level " + up.id + " level " + i);
            }
        }
        return xp;
    }


    /// <summary>
    /// Null-safe entry point that passes the template's upgrade path to the path overload.
    /// </summary>
    public static string GetTroopDeploySoundEvent(this TroopTemplate troop)
    {
        return troop != null ? GetTroopDeploySoundEvent(troop.upgradePath)
                              : string.Empty;
    }


    public static string GetTroopDeploySoundEvent(this UpgradePath upgradePath)
    {
        // Builds the name as the faction's audio prefix, then soundKey, then "_deploy". Without a
        // faction the prefix is empty. A null path or an empty soundKey gives an empty string.
        if (upgradePath != null && !string.IsNullOrEmpty(upgradePath.soundKey))
        {
            string eventName = upgradePath.faction != null ? upgradePath.faction.audioPrefix
                                                           : string.Empty;
            eventName += upgradePath.soundKey;
            eventName += "_deploy";
            return eventName;
        }
        return string.Empty;
    }

    #endregion


    /// <summary>
    /// A null selector or template never matches. Each constraint set on the selector must hold. A
    /// class constraint needs the template's path class to equal it. A level range is inclusive at
    /// both ends, so min 2 and max 4 accept levels 2, 3 and 4. A selector with neither constraint
    /// matches any non-null template.
    /// </summary>
    public static bool Matches(this TroopSelector selector, TroopTemplate template)
    {
        bool retVal = false;
        if (selector != null)
        {
            retVal = template != null;
            if (retVal && selector.troopClass != null)
            {
                retVal = template.upgradePath != null;
                if (retVal)
                {
                    retVal = template.upgradePath.troopClass == selector.troopClass;
                }
            }
            if (retVal && selector.troopLevel != null)
            {
                retVal = template.level >= selector.troopLevel.min && template.level <= selector.troopLevel.max;
            }
        }
        return retVal;
    }

    #region Troop level

    /// <summary>
    /// Resolves the player's record to its config template by troop id; the other TroopLevelTO
    /// helpers build on this lookup.
    /// </summary>
    public static TroopTemplate GetTemplate(this TroopLevelTO troopLevel)
    {
        return Config.Shared.GetTroopById(troopLevel.troopId);
    }

    /// <summary>
    /// Gets the template the troop is being stage upgraded to, or null if it is not upgrading
    /// </summary>
    public static TroopTemplate GetTargetTemplate(this TroopLevelTO troopLevel)
    {
        TroopTemplate currentTemplate = troopLevel.GetTemplate();
        TroopTemplate targetTemplate = null;
        // A non-zero upgradeStageStartTime marks a stage upgrade in progress. The target is then
        // the next level, which is null at the top of the path.
        if (troopLevel.upgradeStageStartTime != 0L)
        {
            targetTemplate = currentTemplate.GetNextLevel();
        }
        return targetTemplate;
    }

    /// <summary>
    /// A missing record, an unknown troop id or a level 0 template all count as locked. These are
    /// exactly the cases GetTroopState reports as StasisLocked.
    /// </summary>
    public static bool IsLocked(this TroopLevelTO troopLevel)
    {
        if (troopLevel == null)
        {
            return true;
        }

        TroopTemplate template = troopLevel.GetTemplate();
        return template == null || template.level == 0;
    }

    /// <summary>
    /// True only for a locked record with a known template and path whose spark chunk count has
    /// reached the path's requirement; for example, 10 collected against 10 required is enough.
    /// </summary>
    public static bool IsReadyToUnlock(this TroopLevelTO troopLevel)
    {
        TroopTemplate template = troopLevel.GetTemplate();
        return template != null &&
               template.upgradePath != null &&
               troopLevel.IsLocked() &&
               troopLevel.sparkChunkCount >= template.upgradePath.troopUnlockSparkChunkCountRequired;
    }

    /// <summary>
    /// Needs three things: a next level that is a stage (troopStage set), no stage upgrade already
    /// running, and effective XP of at least the next level's xpRequired.
    /// </summary>
    public static bool IsReadyForWorkshop(this TroopLevelTO troopLevel)
    {
        TroopTemplate template = troopLevel.GetTemplate();
        TroopTemplate nextLevel = template.GetNextLevel();
        if (nextLevel != null &&
            troopLevel.upgradeStageStartTime == 0L &&
            troopLevel.GetEffectiveXp() >= nextLevel.xpRequired &&
            nextLevel.troopStage != null)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The finish time is the Unix start time plus the target stage's upgradeTimeSeconds, compared
    /// with server time. For example, a start of 1000 and a duration of 600 finish at 1600, and the
    /// result turns true only after that instant. A target without a stage counts as zero seconds,
    /// and a troop that is not upgrading gives false.
    /// </summary>
    public static bool IsUpgradeStageFinished(this TroopLevelTO troopLevel)
    {
        TroopTemplate targetTemplate = troopLevel.GetTargetTemplate();
        bool finished = false;
        if (targetTemplate != null)
        {
            long upgradeSeconds = targetTemplate.troopStage != null ? targetTemplate.troopStage.upgradeTimeSeconds : 0L;
            DateTime now = ServerTime.Instance.GetCurrentTime();
            DateTime finishTime = DateUtils.UnixTimeStampToDateTime(troopLevel.upgradeStageStartTime).AddSeconds(upgradeSeconds);
            finished = now > finishTime;
        }
        return finished;
    }

    /// <summary>
    /// DateTime.MinValue signals that no stage upgrade is in progress. Otherwise the result is the
    /// same start-plus-duration sum that IsUpgradeStageFinished uses.
    /// </summary>
    public static DateTime GetUpgradingFinishTime(this TroopLevelTO troopLevel)
    {
        TroopTemplate targetTemplate = troopLevel.GetTargetTemplate();
        if (targetTemplate == null)
        {
            return DateTime.MinValue;
        }

        DateTime finishTime = DateUtils.UnixTimeStampToDateTime(troopLevel.upgradeStageStartTime);
        TroopStage stage = targetTemplate.troopStage;
        if (stage != null)
        {
            finishTime = finishTime.AddSeconds(stage.upgradeTimeSeconds);
        }
        return finishTime;
    }

    /// <summary>
    /// A null record, or one whose troop id has no template, yields 0 XP, so any positive
    /// xpRequired check against it fails.
    /// </summary>
    public static int GetEffectiveXp(this TroopLevelTO troopLevel)
    {
        if (troopLevel == null)
        {
            return 0;
        }

        if (troopLevel.GetTemplate() == null)
        {
            return 0;
        }

        return troopLevel.xp;
    }

    #endregion

    #region Troop level utils

    /// <summary>
    /// True if any bit of flag is set in state, so a combined mask matches on either part. Passing
    /// None always gives false.
    /// </summary>
    public static bool HasState(this TroopState state, TroopState flag)
    {
        return (state & flag) != 0;
    }
    
    /// <summary>
    /// Get the current troop state - use the HasState(TroopState.xxx) method to test the flagged bits
    /// </summary>
    /// <returns>The troop state.</returns>
    /// <param name="troopLevel">Troop level.</param>
    public static TroopState GetTroopState(this TroopLevelTO troopLevel)
    {
        TroopState state;
        // A null record maps to MissingInAction alone, and a locked record to StasisLocked alone,
        // with none of the later checks run.
        if (troopLevel != null)
        {
            if (troopLevel.IsLocked())
            {
                state = TroopState.StasisLocked;
            }
            else
            {
                state = TroopState.Unlocked;

                // template is non-null on this branch, because IsLocked treats a missing template
                // as locked.
                TroopTemplate template = troopLevel.GetTemplate();
                TroopTemplate nextLevel = template.GetNextLevel();
                if (nextLevel != null)
                {
                    // A stage level sets StageUpgradeAvailable whatever the XP. Only plain levels
                    // are checked against xpRequired for Upgradeable, and having no next level
                    // sets Maximum.
                    if (nextLevel.troopStage != null)
                    {
                        state |= TroopState.StageUpgradeAvailable;
                    }
                    else if (troopLevel.GetEffectiveXp() >= nextLevel.xpRequired)
                    {
                        state |= TroopState.Upgradeable;
                    }
                }
                else
                {
                    state |= TroopState.Maximum;
                }

                if (troopLevel.IsBusyOnDispatch())
                {
                    state |= TroopState.IsOnDispatch;
                }

                if (troopLevel.IsAssignedToBuilding())
                {
                    state |= TroopState.IsOnDefense;
                }

                if (troopLevel.upgradeStageStartTime != 0L)
                {
                    state |= TroopState.IsStageUpgrading;
                }

                if (!troopLevel.HasBeenViewed())
                {
                    state |= TroopState.IsNew;
                }

                // IsAnySiblingNew is set when any unlocked record sharing this path's
                // troopIdentity is unviewed. The scan includes this record itself, so an unviewed
                // unlocked troop also flags this bit.
                if (Session.HasProfile && Session.Instance.Profile.Troops != null)
                {
                    List<TroopLevelTO> troopLevels = Session.Instance.Profile.Troops.GetTroopLevels();
                    if (troopLevels != null)
                    {
                        foreach (TroopLevelTO otherTroopLevel in troopLevels)
                        {
                            TroopTemplate otherTroop = otherTroopLevel.GetTemplate();
                            if (otherTroop != null &&
                                otherTroop.level > 0 &&
                                template != null &&
                                otherTroop.upgradePath != null &&
                                template.upgradePath != null &&
                                otherTroop.upgradePath.troopIdentity == template.upgradePath.troopIdentity)
                            {
                                if (!otherTroopLevel.HasBeenViewed())
                                {
                                    state |= TroopState.IsAnySiblingNew;
                                    break;
                                }
                            }
                        }
                    }
                }

                if (template != null)
                {
                    TechniqueTemplate technique = EntityConfigUtils.GetTechnique(template);
                    if (technique != null)
                    {
                        int techniqueLevel = troopLevel.techniqueLevel;
                        // A technique level of 0 is read as level 1, so a troop whose technique
                        // has one level is already at TechniqueMaximum.
                        if (techniqueLevel == 0)
                        {
                            techniqueLevel = 1;
                        }

                        int maxTechniqueLevel = EntityConfigUtils.GetMaxLevelNumber(technique);
                        // Only exact equality with the maximum sets TechniqueMaximum. Otherwise
                        // TechniqueUpgradeAvailable depends solely on whether the profile can
                        // afford the upgrade cost.
                        if (maxTechniqueLevel == techniqueLevel)
                        {
                            state |= TroopState.TechniqueMaximum;
                        }
                        else if (Session.HasProfile && Session.Instance.Profile.Troops != null)
                        {
                            UserProfile profile = Session.Instance.Profile;
                            var resourcesRequired = profile.Troops.GetCostApplyUpgradeTechnique(troopLevel);
                            if (profile.Resources.CanAfford(resourcesRequired))
                            {
                                state |= TroopState.TechniqueUpgradeAvailable;
                            }
                        }
                    }
                }
            }
        }
        else
        {
            state = TroopState.MissingInAction;
        }
        return state;
    }
    #endregion

    #region Worker logic


    /// <summary>
    /// A non-empty assignedMissionId means the troop is out on a dispatch mission.
    /// </summary>
    public static bool IsBusyOnDispatch(this TroopLevelTO ownedTroop)
    {
        return !string.IsNullOrEmpty(ownedTroop.assignedMissionId);
    }
    
    /// <summary>
    /// Checks whether the user has said it's OK that we flag this troop as no longer being new
    /// </summary>
    /// <returns><c>true</c>, if the user has viewed this troop, <c>false</c> otherwise.</returns>
    public static bool HasBeenViewed(this TroopLevelTO ownedTroop)
    {
        // Viewed status is looked up by upgrade path id, so every level of a path shares it. A
        // missing record, template, path, profile or RoosterData gives false, which makes such
        // troops read as new.
        if (ownedTroop != null)
        {
            TroopTemplate template = ownedTroop.GetTemplate();
            if (template != null)
            {
                UpgradePath path = template.upgradePath;
                if (path != null)
                {
                    if (Session.HasProfile &&
                        Session.Instance.Profile.RoosterData != null)
                    {
                        return Session.Instance.Profile.RoosterData.HasTroopBeenViewed(path.id);
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Checks whether the troop is currently assigned a building
    /// </summary>
    /// <returns><c>true</c>, if the troop is assigned to a building, <c>false</c> otherwise.</returns>
    public static bool IsAssignedToBuilding(this TroopLevelTO ownedTroop)
    {
        // A building id of 0 means unassigned; any other value is what GetTroopState reports as
        // IsOnDefense.
        return ownedTroop.assignedBuildingId != 0;
    }

    #endregion

    #region Troop Templates
    
    /// <summary>
    /// Determine whether the troop has a stage upgrade in the pipeline
    /// </summary>
    public static bool IsStageUpgradeAvailable(this TroopTemplate troopTemplate)
    {
        // Unlike GetTroopState, this ignores XP and any running upgrade; it only asks whether
        // level + 1 on the path is a stage.
        UpgradePath upgradePath = troopTemplate.upgradePath;
        TroopTemplate temp = upgradePath.GetTroopLevel(troopTemplate.level + 1);
        return temp != null && temp.troopStage != null;
    }
    
    /// <summary>
    /// Determine whether a given troop is currently in the process of being upgraded
    /// </summary>
    public static bool IsUpgrading(this TroopLevelTO ownedTroop)
    {
        // The same zero-start-time test that GetTargetTemplate and GetTroopState use to tell idle
        // from upgrading.
        return ownedTroop.upgradeStageStartTime != 0;
    }
    #endregion

    #region Selection

    /// <summary>
    /// The score is the level times the path's dispatchAutoSelectLevelScale, plus 256 if the
    /// player's matching troop is assigned to a building. For example, level 4 at scale 1.5 gives
    /// 6, or 262 when assigned.
    /// </summary>
    public static float GetAutoSelectValue(this TroopTemplate a)
    {
        float retVal = a.level;

        if (a.upgradePath != null)
        {
            retVal *= a.upgradePath.dispatchAutoSelectLevelScale;
        }

        if (Session.HasProfile)
        {
            TroopLevelTO troopLevel = Session.Instance.Profile.Troops.GetTroopLevelByTroopId(a.id, true, true);
            if (troopLevel != null)
            {
                if (IsAssignedToBuilding(troopLevel))
                {
                    retVal += 256;
                }
            }
        }

        return retVal;
    }

    #endregion

    #region UI prefabs

    public static UnityAsset GetUiPrefabAsset(this TroopTemplate e)
    { 
        // The levels are searched in the list order GetAllLevelsBelow returns, and the first one
        // carrying the wanted prefab wins.
        List<TroopTemplate> troopLevels = ConfigUtils.GetAllLevelsBelow(e);
             
        // If on medium or above AND do detail exists, load that,
        if (!WolfDevice.IsLowPerformance)
        {
            foreach (TroopTemplate t in troopLevels)
            { 
                if (t.detailPrefab != null)
                    return t.detailPrefab; 
            } 
        }
           
        // Else load standard
        foreach (TroopTemplate t in troopLevels)
        { 
            if (t.prefab != null)
                return t.prefab; 
        }

        // No level has either a detailPrefab or a prefab.
        return null;
    }

    #endregion

    /// <summary>
    /// Returns true only when the technique level, with 0 read as 1, equals the technique's
    /// maximum. A null record, a missing template or no technique gives false.
    /// </summary>
    public static bool IsTechniqueUpgradeable(this TroopLevelTO troopLevel)
    {
        if (troopLevel == null)
        {
            return false;
        }

        TroopTemplate template = troopLevel.GetTemplate();
        if (template != null)
        {
            TechniqueTemplate tt = EntityConfigUtils.GetTechnique(template);
            if (tt != null)
            {
                var techniqueLevelToGet = troopLevel.techniqueLevel;
                if (techniqueLevelToGet == 0)
                {
                    techniqueLevelToGet = 1;
                }

                var maxLevel = EntityConfigUtils.GetMaxLevelNumber(tt);
                if (maxLevel == techniqueLevelToGet)
                {
                    return true;
                }
            }
        }
        return false;
    }

	/// <summary>
	/// Returns true when the technique level is below its maximum and the profile can afford the
	/// upgrade cost. Here a level of 0 is compared as it is, not read as 1.
	/// </summary>
	public static bool IsTechniqueAtMax(this TroopLevelTO troopLevel)
	{
		if (troopLevel == null)
		{
			return false;
		}

		TroopTemplate template = troopLevel.GetTemplate();
		if (template != null)
		{
			TechniqueTemplate tt = EntityConfigUtils.GetTechnique(template);
			if (tt != null)
			{
				var maxLevel = EntityConfigUtils.GetMaxLevelNumber(tt);
				if (maxLevel > troopLevel.techniqueLevel)
				{
					if (Session.HasProfile && Session.Instance.Profile.Troops != null)
					{
						UserProfile profile = Session.Instance.Profile;
						var resourcesRequired = profile.Troops.GetCostApplyUpgradeTechnique(troopLevel);
						
						if (profile.Resources.CanAfford(resourcesRequired))
						{
							return true;
						}
					}
				}
			}
		}
		return false;
	}
    #region Sound utils

    public static string LEVEL_UP_SFX = "warp";
    #endregion


    /// <summary>
    /// Checks upgrade path for new troop, and whether you have enough XP to upgrade
    /// </summary>
    /// <returns>0 if not, 1 if there is a new troop to upgrade</returns>
    public static int GetRoosterValue(this UpgradePath upgradePath)
    {
        UserProfile userProfile = Session.Instance.Profile;
        if (userProfile != null)
        {
            PlayerTroops playerTroop = userProfile.Troops;
            if (playerTroop != null)
            {
                // Returns 1 only for an unlocked troop on this path whose effective XP reaches the
                // next level's xpRequired. Stage levels are not excluded, so this can be 1 where
                // GetTroopState reports StageUpgradeAvailable rather than Upgradeable. Any missing
                // record, template or path gives 0.
                TroopLevelTO troopLevel = playerTroop.GetTroopLevelByUpgradePathId(upgradePath.id);

                if (troopLevel != null)
                {
                    TroopTemplate upgTroopTo = Config.Shared.GetTroopById(troopLevel.troopId);
                    if (upgTroopTo != null)
                    {
                        // The next level is looked up on the path of the troop's current template,
                        // not on the upgradePath argument.
                        UpgradePath maxUpgradePath = upgTroopTo.upgradePath;
                        if (maxUpgradePath != null)
                        {
                            if (!troopLevel.IsLocked())
                            {
                                TroopTemplate nextLevel = TroopUtils.GetTroopLevel(maxUpgradePath, upgTroopTo.level + 1);
                                if (nextLevel != null && troopLevel.GetEffectiveXp() >= nextLevel.xpRequired)
                                {
                                    return 1;
                                }
                            }
                        }
                    }
                }
            }
        }
        return 0;
    }

}
