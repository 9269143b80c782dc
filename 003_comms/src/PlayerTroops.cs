/*
 * Holds a player's owned troop levels and workshop upgrade slots, moves them to and from the
 * player transfer object, and builds the battle shuttles from them. Shuttles are built lazily by
 * GetShuttles from prototype or building-provided templates, refilled from the saved previous
 * battle setup, and autofilled with the highest available troops when no setup was saved;
 * SaveBattleSetup then stores, announces and sends the setup. The level-up, technique,
 * workshop-stage and unlock methods change TroopLevelTO entries in place, spend resources, swap
 * upgraded templates into existing shuttles and raise the events. Most lookups go through
 * GetTroopLevelByTroopId or the upgrade-path lookup, which also matches an owned troop on the
 * rival path.
 */
using System;
using comms;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.model;

using com.torvinex.wolf.config;


public class PlayerTroops : PlayerComponent
{

    /// <summary>
    /// Null until the first GetShuttles call; MigrateShuttles treats null as "never built" and
    /// builds instead of migrating.
    /// </summary>
    private List<TroopShuttle> _shuttles;
    /// <summary>
    /// When true, the next GetShuttles call rebuilds the list; the flag is cleared before the
    /// rebuild starts.
    /// </summary>
    private bool shouldRepopulateShuttles;
    /// <summary>
    /// Set by RecreateShuttlesFromPreviousBattleSetup when no saved setup exists, and consumed once
    /// by PopulateShuttles to autofill the shuttles.
    /// </summary>
    private bool shouldAutofillShuttles;
    /// <summary>
    /// Set only by PopulateFromPrototype; while non-null it replaces the building-provided shuttle
    /// templates.
    /// </summary>
    private List<ShuttleTemplate> protoTypeShuttles;
    /// <summary>
    /// Owned troops, one entry per troop. Upgrade, dispatch and assignment methods change these
    /// objects in place, and the getters and PopulateToTroopTO hand out the same objects, not
    /// copies.
    /// </summary>
    private readonly List<TroopLevelTO> troopLevels = new List<TroopLevelTO>();
    /// <summary>
    /// One entry per configured workshop slot, padded with null on load. Null means the slot is
    /// locked, a slot with an empty troopId is free, and a troopId marks the troop being trained
    /// there.
    /// </summary>
    private readonly List<WorkshopSlotTO> workshopSlots = new List<WorkshopSlotTO>();
    /// <summary>
    /// Starts true, so the first read of either power property computes both values.
    /// </summary>
    private bool powerLevelsInvalid = true;
    private float _defensivePower;
    private float _offensivePower;
    /// <summary>
    /// Upgrade path recorded by ApplyUnlockTroop and UnlockTroop; HasJustUnlockedTroop checks it
    /// until ClearJustUnlockedTroop resets it.
    /// </summary>
    private UpgradePath justUnlockedTroop;

    /// <summary>
    /// The presence of this switch in profile info is what ShouldPrefillSquadSlots reports;
    /// ChangedSquadSelection sets it.
    /// </summary>
    private static string SWITCH_ID_PREFILL_SQUADS = "ui-hasConfirmedSquad";

    public event System.Action BattleSetupChanged;
	/// <summary>
	/// The int is a workshop slot index; UpgradeFinished receives -1 when no slot is involved (a
	/// level-up or unlock) or when the finished troop was not found in any slot.
	/// </summary>
	public event System.Action<int, TroopLevelTO> UpgradeStarted;
	public event System.Action<int, TroopLevelTO> UpgradeFinished;
	/// <summary>
	/// Raised only by UnlockTroop, always with 0 as the first argument.
	/// </summary>
	public event System.Action<int, TroopLevelTO> OnSparkAdded;
    /// <summary>
    /// The int argument is the technique level before the change.
    /// </summary>
    public event System.Action<int, TroopLevelTO> OnTechniqueLevelUpgraded;
	public event System.Action TroopsChanged;
    public event System.Action<int> WorkshopSlotUnlocked;

	public List<TroopShuttle> GetShuttles()
	{
		// Rebuilds on first use or on request. Debug mode builds random shuttles instead of using
		// the saved setup.
		if (_shuttles == null || shouldRepopulateShuttles) 
		{
			shouldRepopulateShuttles = false;
			if(DeviceSettings.DebugTroops) {
				PopulateDebugShuttles();
			} else {	
                PopulateShuttles();
            }
        }
		return _shuttles;
	}

    public List<TroopLevelTO> GetTroopLevels()
    {
		return troopLevels;
	}

	public override void PopulateToTO (PlayerTO to)
	{
		// Troop levels and unlocked slots are written together into one TroopLevelsTO.
		to.troopLevels = PopulateToTroopTO ();
	}

	/// <summary>
	/// The lists in the result are new, but the level and slot objects in them are the live ones
	/// held here. Null (locked) slots are left out, and loading pads the list back with nulls.
	/// </summary>
	public TroopLevelsTO PopulateToTroopTO()
	{
		var result = new TroopLevelsTO();
		result.levels.Clear();
		result.levels.AddRange(troopLevels);

		result.slots.Clear();
		result.slots.AddRange(workshopSlots.FindAll(ws => ws != null));
		return result;
	}

	public override void PopulateFromTO(PlayerTO to)
	{
		if (to != null) {
			PopulateFromTroopsTO (to.troopLevels);
		}
	}

	/// <summary>
	/// Both lists are cleared even when the TO is null, so a null TO leaves no troops and only
	/// locked slots.
	/// </summary>
	public void PopulateFromTroopsTO(TroopLevelsTO to)
	{
		troopLevels.Clear();
        workshopSlots.Clear();

		if (to != null) {
			troopLevels.AddRange (to.levels);
            // Entries whose troop id has no template in config are dropped with a warning, so
            // later code can resolve a template for every loaded level.
            troopLevels.RemoveAll(tl =>
            {
                var discard = TroopUtils.GetTemplate(tl) == null;
                if (discard)
                {
                    Logger.Warn("Removing troop " + tl.troopId + " because no config found for it");
                }
                return discard;
            });

            foreach (var tl in troopLevels)
            {
                // A technique level of 0 is raised to 1, because technique lookups and shuttle
                // additions use this value as a level.
                if (tl.techniqueLevel == 0)
                {
                    tl.techniqueLevel = 1;
                    Logger.WarnCh("troops", "Troop " + tl.troopId + " had an invalid technique level of 0, updating it to 1");
                }
            }

            workshopSlots.AddRange (to.slots);
		}

        // Pads with null (locked) up to the configured slot count. Example: 3 configured slots and
        // 1 saved slot gives [saved, null, null]. AutoUnlockSlots indexes by the config count and
        // relies on this length.
        var configSlots = Config.Shared.globals.workshopSlots;
        while (workshopSlots.Count < configSlots.Count)
        {
            workshopSlots.Add(null);
        }
	}

    /// <summary>
    /// The prototype's shuttle templates replace building-provided ones from now on, and its troops
    /// are seeded without the faction swap, at the prototype's technique level.
    /// </summary>
    public void PopulateFromPrototype(PrototypeConfig proto)
    {
        protoTypeShuttles = new List<ShuttleTemplate>();
        protoTypeShuttles.AddRange(proto.shuttles);

        SetNewTroops(proto.troops, false, proto.techniqueLevel);
    }

    public List<WorkshopSlotTO> GetUpgradeSlots()
    {
        return workshopSlots;
    }

    public string GetUpgradingTroopId()
    {
        // Returns the troop id of the first slot that is training a troop, or null when no slot
        // is.
        return workshopSlots.FindAll(s => s != null && !string.IsNullOrEmpty(s.troopId)).ConvertAll(s => s.troopId).FirstOrDefault();
    }

    private List<ShuttleTemplate> GetAvailableShuttleTemplates()
    {
        // Prototype shuttles take precedence over those provided by buildings.
        if (protoTypeShuttles != null) {
            return protoTypeShuttles;
        }
            
        var shuttleTemplates = new List<ShuttleTemplate>();

        // Collects the shuttle templates of every building whose template provides shuttles; the
        // callback returns true for each building.
        Profile.World.Entities.ForEachBuilding(building =>
        {
            if (building.TemplateAsBuilding.ProvidesShuttles())
            {
                shuttleTemplates.AddRange(building.TemplateAsBuilding.providesShuttles);
            }
            return true;
        });
        return shuttleTemplates;
    }

    /// <summary>
    /// Removes owned troops whose upgrade path belongs to the rival of the player's faction.
    /// Entries with no template, path or path faction are kept, and nothing happens while the
    /// player has no faction.
    /// </summary>
    public void PruneInvalidTroops()
    {
        if (Profile.Faction.Faction != null) {
            troopLevels.RemoveAll(tl =>
            {
                var template = TroopUtils.GetTemplate(tl);
                if (template == null || template.upgradePath == null || template.upgradePath.faction == null)
                {
                    return false;
                }

                var discard = template.upgradePath.faction == Profile.Faction.Faction.rivalFaction;
                if (discard)
                {
                    Logger.Info("Removing troop from profile " + template.id);
                }

                return discard;
            });
        }
    }

    /// <summary>
    /// Adds a bare level entry (the seeded troop's id, other fields at their defaults) for each
    /// seeded troop of the player's faction whose upgrade path is not already owned. Existing
    /// entries are never changed.
    /// </summary>
    public void EnsureDefaultTroops()
    {
        if (Profile.Faction.Faction != null) {
            var defaultTroops = Profile.Faction.Faction.seededTroops;
            foreach (var defaultTroop in defaultTroops)
            {
                if (defaultTroop == null || defaultTroop.entityTemplateTO == null)
                {
                    Logger.WarnCh("config", "Null troop in seededTroops");
                    continue;
                }
                // The lookup also matches the rival path, so owning the rival version of a seeded
                // troop counts as already owned.
                var existingLevel = GetTroopLevelByUpgradePathId(defaultTroop.entityTemplateTO.upgradePath);
                if (existingLevel == null)
                {
                    Logger.Info("Adding troop to profile " + defaultTroop.id);

                    troopLevels.Add(new TroopLevelTO()
                        {
                            troopId = defaultTroop.id,
                        }
                    );
                }
            }
        }
    }

    /// <summary>
    /// Orders shuttles by ascending index, so the autofill and the UI see them in template index
    /// order.
    /// </summary>
    void SortShuttles()
    {
        _shuttles.Sort((TroopShuttle a, TroopShuttle b) =>
        {
            return a.GetIndex().CompareTo(b.GetIndex());
        });
    }

    /// <summary>
    /// Order matters: build one shuttle per available template, sort, refill from the saved setup
    /// (which sets the autofill flag when nothing was saved), then autofill and save the result.
    /// </summary>
    void PopulateShuttles()
    {
        _shuttles = new List<TroopShuttle>();
        var shuttleTemplates = GetAvailableShuttleTemplates();
        foreach (var shuttleTemplate in shuttleTemplates)
        {
            var shuttle = new TroopShuttle(shuttleTemplate, shuttleTemplate.index);

            _shuttles.Add(shuttle);
        }
        SortShuttles();

        // Must run after the list is built, because it clears and refills these shuttle objects.
        RecreateShuttlesFromPreviousBattleSetup();

        var autoFilled = false;
        if (shouldAutofillShuttles || TroopShuttle.ShouldFillShuttles())
        {
            shouldAutofillShuttles = false; // only fill shuttles the first time we populate them in a profile's life time
            foreach (var s in _shuttles)
            {
                // Fills each shuttle in turn until it is full or no troop remains; the whole
                // shuttle list is passed to the search.
                while (!s.IsFull())
                {
                    var highestAvailable = s.FindHighestLevelAvailableTroop(this, _shuttles);
                    if (highestAvailable == null) break;

                    s.AddTroop(highestAvailable, GetTechniqueLevelForTemplate(highestAvailable));
                    autoFilled = true;
                }
            }
        }

        // Saves only when the autofill added something. Shuttles are not recreated, so their
        // current contents become the stored setup, BattleSetupChanged fires and the setup is
        // sent.
        if (_shuttles.Count > 0 && autoFilled) {
            SaveBattleSetup(CreateBattleSetupTO(), false);
        }
	}

	/// <summary>
	/// Flattens the shuttles into one BattleTroopTO per troop, each keyed by troop id and the
	/// shuttle template id.
	/// </summary>
	BattleSetupTO CreateBattleSetupTO()
	{
		var to = new BattleSetupTO();
		foreach (var shuttle in _shuttles)
		{
			foreach (var troop in shuttle.GetTroops())
			{
				var troopTO = new BattleTroopTO();
				troopTO.troopConfigId = troop.id;
				troopTO.shuttleId = shuttle.template.id;
				to.troops.Add(troopTO);
			}
		}
		return to;
	}

	/// <summary>
	/// Debug mode: builds shuttles for at most the first two config shuttle templates. Each
	/// shuttle's index is its position in that list, not the template's own index.
	/// </summary>
	void PopulateDebugShuttles()
	{
		var allTroops = new List<TroopTemplate>();
		// One shared pool, so a troop drawn for the first shuttle cannot appear in the second.
		allTroops.AddRange (GetTroopsAvailable ());

		_shuttles = new List<TroopShuttle>();
		int shuttleIndex = 0;
		foreach (var template in Config.Shared.shuttleTemplates)
		{
			var shuttle = CreateDebugShuttle(allTroops, template, shuttleIndex);
			_shuttles.Add (shuttle);
			shuttleIndex++;
			if (shuttleIndex >= 2) {
				break;
			}
		}

		SortShuttles();
	}

	TroopShuttle CreateDebugShuttle(List<TroopTemplate> allTroops, ShuttleTemplate template, int index)
	{
		var shuttle = new TroopShuttle (template, index);
		PopulateDebugShuttle (allTroops, shuttle);
		return shuttle;
	}

	/// <summary>
	/// Draws troops at random without replacement. It stops when the shuttle's slot count is
	/// reached or the pool is empty, so a small pool leaves later shuttles partly filled.
	/// </summary>
	void PopulateDebugShuttle(List<TroopTemplate> allTroops, TroopShuttle shuttle)
	{
		var random = new System.Random();
        for (int i = 0; i < shuttle.template.numSlots && allTroops.Count > 0; i++) {
			int index = random.Next (0, allTroops.Count);
			shuttle.AddTroop (allTroops [index], GetTechniqueLevelForTemplate(allTroops[index]));
			allTroops.RemoveAt (index);
		}
	}

	/// <summary>
	/// In debug mode, returns level-1 config troops filtered by id prefix and excluded substrings,
	/// unsorted. Otherwise returns the templates of all owned levels, including level 0, sorted by
	/// EntityConfigUtils.Sort. Levels with no template are skipped with a warning.
	/// </summary>
	public List<TroopTemplate> GetTroopsAvailable()
	{
		var result = new List<TroopTemplate> ();
		if (DeviceSettings.DebugTroops)
		{
			// Check local overrides first
			foreach(var troop in Config.Shared.troops)
			{
				if (troop.level == 1)
				{
					if (troop.id.StartsWith("a-") || troop.id.StartsWith("d-"))
					{
						if(! troop.id.Contains("drone") &&
							! troop.id.Contains("shuttle") &&
							! troop.id.Contains("-min-") )
						{
							result.Add(troop);
						}
					}
				}
			}
			return result;
		}
		
		if (troopLevels != null && troopLevels.Count > 0) {
			foreach (var troopLevel in troopLevels) {
				var troop = TroopUtils.GetTemplate (troopLevel);
				if (troop != null) {
					result.Add (troop);
				} else {
					Logger.WarnCh("config", "Could not find owned troop id: " + troopLevel.troopId);
				}
			}
		}
		EntityConfigUtils.Sort (result);
		return result;
	}

    /// <summary>
    /// Same sources as GetTroopsAvailable, but owned troops at level 0 are left out.
    /// </summary>
    public List<TroopTemplate> GetTroopsUnlocked()
    {
        var result = new List<TroopTemplate>();
        if (DeviceSettings.DebugTroops)
        {
            // Check local overrides first
            foreach (var troop in Config.Shared.troops)
            {
                if (troop.level == 1)
                {
                    if (troop.id.StartsWith("a-") || troop.id.StartsWith("d-"))
                    {
                        if (!troop.id.Contains("drone") &&
                            !troop.id.Contains("shuttle") &&
                            !troop.id.Contains("-min-"))
                        {
                            result.Add(troop);
                        }
                    }
                }
            }
            return result;
        }

        if (troopLevels != null && troopLevels.Count > 0)
        {
            foreach (var troopLevel in troopLevels)
            {
                var troop = TroopUtils.GetTemplate(troopLevel);
                if (troop != null)
                {
                    if (troop.level != 0)
                    {
                        result.Add(troop);
                    }
                }
                else
                {
                    Logger.WarnCh("config", "Could not find owned troop id: " + troopLevel.troopId);
                }
            }
        }
        EntityConfigUtils.Sort(result);
        return result;
    }

    public List<TroopTemplate> GetTroopsAvailableForBattle()
    {
		// Filters owned templates through IsAvailableForBattle, so level-0, training and
		// dispatched troops are excluded.
		return GetTroopsAvailable().FindAll(t => IsAvailableForBattle(t));
	}

	public bool HasTroopsAvailableForBattle()
	{
		var available = GetTroopsAvailableForBattle();
		return available.Count > 0;
	}

    /// <summary>
    /// Requires level 1 or higher and an owned entry with the exact id (no upgrade-path fallback)
    /// that is neither upgrading nor on dispatch.
    /// </summary>
    public bool IsAvailableForBattle(TroopTemplate troop)
    {
        bool available = troop != null && troop.level >= 1;
        if (available)
        {
            var troopLevel = GetTroopLevelByTroopId(troop.id, false);
            available = troopLevel != null && !troopLevel.IsUpgrading() && !troopLevel.IsBusyOnDispatch();
        }
        return available;
    }

	public List<TroopTemplate> GetTroopsAvailableForOutpost()
	{
		return GetTroopsAvailable().FindAll(t => CanBeAssignedToOutpost(t));
	}

	/// <summary>
	/// Unlike IsAvailableForBattle, this lookup uses the upgrade-path fallback. A nonzero stage
	/// start time counts as training, and a troop with no level entry counts as available.
	/// </summary>
	public bool IsAvailableForOutpost(TroopTemplate troop)
	{
		if (troop == null || troop.level < 1) {
			return false;
		}

		var troopLevel = GetTroopLevelByTroopId (troop.id);

		// Is upgrading
		if (troopLevel != null && troopLevel.upgradeStageStartTime != 0) {
			return false;
		}

		// Is busy on dispatch
		if (troopLevel != null && troopLevel.IsBusyOnDispatch()) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// True only when the level entry exists, is not training a stage, and has a building assigned.
	/// </summary>
	public bool IsAssignedToOutpost(TroopTemplate troop)
	{
		if (troop == null || troop.level < 1) {
			return false;
		}
		
		var troopLevel = GetTroopLevelByTroopId (troop.id);
		
		// Is upgrading
		if (troopLevel != null && troopLevel.upgradeStageStartTime != 0) {
			return false;
		}
		
		return troopLevel != null && troopLevel.IsAssignedToBuilding();
		
	}

	/// <summary>
	/// Requires a battle-available troop with the same template or upgrade path, and no troop
	/// already stationed in a building with the same template, upgrade path or path troopIdentity.
	/// Example: if another level of the same troopIdentity is stationed, the result is false even
	/// though this troop is free for battle.
	/// </summary>
	public bool CanBeAssignedToOutpost(TroopTemplate troop)
	{
		var availableForBattle = false;
		var availableForBuilding = false;


		var availableForBattleTroops = GetTroopsAvailableForBattle ();
		foreach (var avalable in availableForBattleTroops) {
		    if (avalable != null && troop != null)
		    {
		        if (troop == avalable || troop.upgradePath == avalable.upgradePath)
		        {
		            availableForBattle = true;
		        }
		    }
		}

		var alreadyPlaced = GetTroopAssignedToBuildings ();
		foreach (var stationedTroop in alreadyPlaced) {
            if (stationedTroop != null && troop != null)
            {
                if (troop == stationedTroop || troop.upgradePath == stationedTroop.upgradePath ||
                    (
                        troop.upgradePath != null &&
                        stationedTroop.upgradePath != null &&
                        troop.upgradePath.troopIdentity == stationedTroop.upgradePath.troopIdentity
                    )
                 ) {
                    availableForBuilding = true;
                }
            }
        }

		return availableForBattle && !availableForBuilding;
	}

	/// <summary>
	/// Entries with a positive assignedBuildingId count as stationed; 0 means unassigned, matching
	/// UnassignTroopFromBuilding.
	/// </summary>
	List<TroopTemplate> GetTroopAssignedToBuildings()
	{
		var result = new List<TroopTemplate>();
		if(troopLevels != null) {
			foreach (var t in troopLevels) {
				if (t != null && t.assignedBuildingId > 0) {
					result.Add(TroopUtils.GetTemplate(t));
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Gets the troop level by troop identifier, or if nothing is found, it tries its upgrade path
	/// </summary>
	/// <returns>The troop level by troop identifier.</returns>
	public TroopLevelTO GetTroopLevelByTroopId(string troopId, bool orUpgradePathMatches = true, bool withWarning = true)
	{
		// Exact id match first. In debug mode, a level-1 config troop that is not owned gets a new
		// entry that is not added to troopLevels.
		var tl = troopLevels.Find(tl2 => tl2.troopId == troopId);
		if (DeviceSettings.DebugTroops && tl == null)
		{
			var t = Config.Shared.GetTroopById(troopId);
			if (t != null && t.level == 1)
			{
				tl = new TroopLevelTO() { troopId = t.id };
			}
		}
		
		// Fallback: the first owned entry whose template shares the requested troop's upgrade path
		// id. Example: asking for level 3 while owning level 2 of the same path returns the
		// level-2 entry. The warning is logged only when the fallback finds something.
		if (tl == null && orUpgradePathMatches) {
			var matchingTemplate = Config.Shared.GetTroopById(troopId);
			if (matchingTemplate != null && matchingTemplate.upgradePath != null) {
				foreach (var candidateLevel in troopLevels) {
					var candidateTemplate = Config.Shared.GetTroopById(candidateLevel.troopId);
					if (candidateTemplate.upgradePath != null && candidateTemplate.upgradePath.id == matchingTemplate.upgradePath.id) {
						tl = candidateLevel;
						break;
					}
				}
			}
			if (withWarning && tl != null) {
				Logger.WarnCh("troops", "Tried to get troop by id " + troopId + " but found alternative troop level " + tl.troopId + " with matching upgrade path");
			}
		}
		return tl;
	}

	/// <summary>
	/// Returns null for a null path; otherwise the owned template on that path (or its rival), or
	/// the path's level-0 template when none is owned.
	/// </summary>
	public TroopTemplate GetTemplateByUpgradePath(UpgradePath upgradePath)
	{
        if (upgradePath == null)
        {
            return null;
        }
		var troopLevel = GetTroopLevelByUpgradePathId (upgradePath.id);
		return troopLevel != null ? TroopUtils.GetTemplate (troopLevel) : TroopUtils.GetTroopLevel (upgradePath, 0); // instead of returning null, return level 0 of the same path, so client can show "Spark" instead of the higher level version
	}

	/// <summary>
	/// Looks up without adding anything to the profile; an entry is only made up in debug mode, and
	/// it is not stored.
	/// </summary>
	public TroopLevelTO GetTroopLevelByUpgradePathId(string upgradePathId)
	{
		return GetTroopLevelByUpgradePathIdInner(upgradePathId, 1, DeviceSettings.DebugTroops, false);
	}

	/// <summary>
	/// Unlike the getter, this always creates a missing entry at the path's level-0 template and
	/// adds it to troopLevels.
	/// </summary>
	public TroopLevelTO EnsureTroopLevelByUpgradePathId(string upgradePathId)
	{
		return GetTroopLevelByUpgradePathIdInner(upgradePathId, 0, true, true);
	}

	TroopLevelTO GetTroopLevelByUpgradePathIdInner(string upgradePathId, int defaultLevel, bool createIfMissing, bool addIfMissing)
	{
		// Matches an owned troop whose own upgrade path id equals the id, or whose rival path id
		// does, so asking for either faction's path finds the owned counterpart.
		var tl = troopLevels.Find (tl2 => {
            var troop = Config.Shared.GetTroopById(tl2.troopId);
            return troop != null && (troop.entityTemplateTO.upgradePath == upgradePathId || (troop.upgradePath != null && troop.upgradePath.rivalUpgradePath != null && troop.upgradePath.rivalUpgradePath.id == upgradePathId));
        });
		
		if (createIfMissing && tl == null) {
			var upgradePath = Config.Shared.GetUpgradePathById(upgradePathId);
			// When no template exists for the path at defaultLevel, nothing is created and null is
			// returned.
			var troop = EntityConfigUtils.FindTroopByPathAndLevel(upgradePath, defaultLevel);
			if (troop != null)
			{
				tl = new TroopLevelTO() { troopId = troop.id };
				
				if (addIfMissing) {
					troopLevels.Add(tl);
				}
			}
		}
		return tl;
	}

	/// <summary>
	/// Replaces every level entry with fresh ones at techLevel, which drops xp, training, mission
	/// and building fields. With ensureFaction, troops of another faction are mapped to the same
	/// level on the rival path.
	/// </summary>
	public void SetNewTroops(IEnumerable<TroopTemplate> seededTroops, bool ensureFaction = true, int techLevel = 1)
	{
		if (ensureFaction && Profile.Faction != null && Profile.Faction.Faction != null) {
			var myFaction = Profile.Faction.Faction;

			// Select is lazy; the mapping runs inside AddRange below, after troopLevels has been
			// cleared.
			seededTroops = seededTroops.Select (t => t.upgradePath.faction == myFaction 
				? t
				: TroopUtils.GetTroopLevel (t.upgradePath.rivalUpgradePath, t.level)
			);
		}

		troopLevels.Clear();
		troopLevels.AddRange(seededTroops.Select (template => new TroopLevelTO () {
			troopId = template.id,
            techniqueLevel = techLevel,
		}));
	}

	public TroopTemplate GetOwnedTroopTemplate (UpgradePath upgradePath)
	{
		// Resolves through the path lookup, so an owned troop on the rival path is also returned;
		// a null path is not checked.
		var tl = GetTroopLevelByUpgradePathId (upgradePath.id);
		return tl != null ? Config.Shared.GetTroopById(tl.troopId) : null;
	}

	public List<TroopTemplate> FindStageUpgradeableTroops()
	{
		// Keeps owned troops whose next level defines a troopStage.
		return GetTroopsAvailable().FindAll(troop => {
			var nextLevel = TroopUtils.GetNextLevel(troop);
			return nextLevel != null && nextLevel.troopStage != null;
		});
	}

	/// <summary>
	/// Returns next-level templates, not the owned ones. With includeFailedRequirements, levels
	/// whose requirement fails are included after those that pass.
	/// </summary>
	public List<TroopTemplate> FindUpgradableTroops(bool includeFailedRequirements = false)
	{
		var result = new List<TroopTemplate>();
		var successes = new HashSet<TroopTemplate> ();
		foreach (var troop in GetTroopsAvailable())
		{
			var nextLevel = EntityConfigUtils.FindNextLevel(troop, false);
			if (nextLevel != null) {
				var available = Requirements.Eval(nextLevel.requirement);
				if (available || includeFailedRequirements) {
					if (available) {
						successes.Add (nextLevel);
					}
					result.Add (nextLevel);
				}
			}
		}
		// Passing requirements sort first; within each group, by ascending upgrade-path sortOrder,
		// with 1000 when there is no path. Example: a passing level with order 5 comes before a
		// failing one with order 1.
		result.Sort((a, b) => {
			var sa = successes.Contains(a);
			var sb = successes.Contains(b);
			if (sa == sb) {
				var oa = a.upgradePath != null ? a.upgradePath.sortOrder : 1000;
				var ob = b.upgradePath != null ? b.upgradePath.sortOrder : 1000;
				return oa - ob;
			} else {
				return sa ? -1 : 1;
			}
		});
		return result;
	}

	public void AddExperience(BattleResultTO result)
	{
		// Each earned-xp entry is added to the matching level, using the upgrade-path fallback,
		// and tracked as an analytics event; unknown troops only log a warning.
		var xps = result.troopsExperienceEarned;
		foreach (var xp in xps) {
			var troopLevel = GetTroopLevelByTroopId (xp.troopId, true); // Update rival XP too, we may switch to rival path
			if (troopLevel != null) {
				troopLevel.xp += xp.xpEarned;

				Analytics.TrackEvent("troop.xp.gain", new Dictionary<string, string>{
					{"transaction_id", result.battleId},
					{"ig_item", troopLevel.troopId},
					{"ig_item_quantity", ""+xp.xpEarned},
					{"ig_item_currency_type", "troop_xp"},
					{"pv_battlezone", ""+result.battleZoneId},
					{"pv_castle_destroy", ""+(result.castleDestruction >= 1f)},
					{"ig_item_group", "xp"},
				});
			} else {
				Logger.Warn("Earned xp on troop we don't have " + xp.troopId);
			}
		}
	}

	public void ApplyUnlockSlot(int slotIndex)
	{
        // Replaces the slot at this index with an empty, unlocked slot; the index must be within
        // the padded list.
        workshopSlots[slotIndex] = new WorkshopSlotTO();
        if (WorkshopSlotUnlocked != null)
        {
            WorkshopSlotUnlocked(slotIndex);
        }
	}

	/// <summary>
	/// Moves the troop one level along its path. The level entry changes only when its xp covers
	/// the next level's xpRequired, and the remaining xp carries over. Example: xp 120, required
	/// 100 gives the next id with xp 20.
	/// </summary>
	public void ApplyUpgradeTroop(TroopLevelTO troopLevel)
	{
        var srcTemplate = TroopUtils.GetTemplate(troopLevel);
        var upgradePath = srcTemplate.upgradePath;
		// The target is level + 1 on the same path; if it is missing, nothing is spent or changed.
		var targetTemplate = TroopUtils.GetTroopLevel(upgradePath, srcTemplate.level + 1);
		if (targetTemplate == null) {
			Logger.ErrorCh("config", ErrorCodes.ERR_MISSING_TROOP_LEVEL, "Missing troop template level " + (srcTemplate.level+1) + " for upgrade path " + srcTemplate.entityTemplateTO.upgradePath);
			return;
		}
        Profile.Resources.Spend(targetTemplate.costs);
		
		var upgraded = false;
		var remainingXp = troopLevel.xp - targetTemplate.xpRequired;
		if (remainingXp >= 0) {
            troopLevel.troopId = targetTemplate.id;
            troopLevel.xp = remainingXp;
			upgraded = true;

			if (UpgradeFinished != null) {
				UpgradeFinished (-1, troopLevel);
			}

		} else {
			Logger.Error(ErrorCodes.ERR_TROOP_NOT_ENOUGH_XP, "Not enough XP (" + troopLevel.xp + ")  to level up from " + srcTemplate.id + " to " + targetTemplate.id);
		}

		// Shuttles holding the lower level may swap in the new template, with the troop's
		// technique level.
		if (_shuttles != null && upgraded) {
			foreach (var s in _shuttles) {
				s.ConsiderSwappingInUpgradedTroop(targetTemplate, troopLevel.techniqueLevel);
			}
		}

		if (TroopsChanged != null) {
			TroopsChanged();
		}
	}

    ///<summary>
    ///Get costs for troop technique. If none, returns null
    ///</summary>
    public List<Resource> GetCostApplyUpgradeTechnique(TroopLevelTO realLevel)
    {
        var pv = new TroopLevelTO();
        if (realLevel != null)
        {
            pv.techniqueStep = realLevel.techniqueStep;
            pv.techniqueLevel = realLevel.techniqueLevel;
            pv.troopId = realLevel.troopId;
        }

        List<Resource> costs = new List<Resource>();
        DoTechniqueLevelUpgrade(pv, costs);

        return costs;
    }

	/// <summary>
	/// Applies one technique step and spends its cost. The shuttle update and event only happen
	/// when the step completed a level.
	/// </summary>
	public void ApplyUpgradeTechnique(TroopLevelTO troopLevel)
	{
		List<Resource> costs = new List<Resource>();
		var oldLevel = troopLevel.techniqueLevel;

        DoTechniqueLevelUpgrade(troopLevel, costs);
		
		Profile.Resources.Spend(costs);

		if (troopLevel.techniqueLevel != oldLevel) {
			if (_shuttles != null) {
				foreach(var s in _shuttles) {
                    s.ConsiderSwappingInUpgradedTroop(TroopUtils.GetTemplate(troopLevel), troopLevel.techniqueLevel);			
				}
			}
			if (OnTechniqueLevelUpgraded != null) {
				OnTechniqueLevelUpgraded(oldLevel, troopLevel);
			}
		}
	}

    /// <summary>
    /// One call is one step. Example: stepsToReach 3 and step 2: step becomes 3, reaches the
    /// threshold, so step resets to 0 and the level becomes the next level's value. The step's
    /// costs are added whether or not the level changed.
    /// </summary>
    private void DoTechniqueLevelUpgrade(TroopLevelTO troopLevel, List<Resource> costs)
    {
        var tpl = troopLevel != null ? TroopUtils.GetTemplate(troopLevel) : null;
        if (tpl != null)
        {
            var upgradePath = tpl.upgradePath;
            if (upgradePath != null)
            {
                var techTemplate = upgradePath.technique;
                if (techTemplate != null)
                {
                    var level = EntityConfigUtils.GetTechniqueLevelTemplate(techTemplate, troopLevel.techniqueLevel);
                    if (level != null)
                    {
                        var nextLevel = EntityConfigUtils.GetNextTechniqueLevel(level, techTemplate);
                        if (nextLevel != null)
                        {
                            troopLevel.techniqueStep++;
                            if (troopLevel.techniqueStep >= nextLevel.stepsToReach)
                            {
                                troopLevel.techniqueStep = 0;
                                troopLevel.techniqueLevel = (int)nextLevel.level;
                            }
                            if (nextLevel.costsPerStep != null)
                            {
                                foreach (var c in nextLevel.costsPerStep)
                                {
                                    AddCost(costs, c);
                                }
                            }
                        }
                    }
                }
            }
        }
    }

	/// <summary>
	/// Merges a resource into the list by type, adding amounts. Every list entry is created here
	/// from a new ResourceTO, so summing into an existing entry never changes a config cost object.
	/// Null resources are ignored.
	/// </summary>
	private void AddCost(List<Resource> costs, Resource resource)
	{
		var found = false;
		if (resource != null) {
			foreach (var c in costs) {
				if (c.type == resource.type) {
					c.amount += resource.amount;
					found = true;
					break;
				}
			}
		}
		if (!found && resource != null) {
			var to = new ResourceTO(){type = resource.type, amount = resource.amount};
			var r = new Resource(null, to);
			costs.Add(r);
		}
	}

	/// <summary>
	/// Marks the source troop as training: its level gets the start time in Unix milliseconds, and
	/// the slot gets its troop id. The slot must already be unlocked (non-null) and the source
	/// troop owned.
	/// </summary>
	public void ApplyStartUpgradeTroopStage(int slotIndex, TroopTemplate sourceTroopTemplate, TroopTemplate targetTroopTemplate, System.DateTime startTime)
	{
		var slot = workshopSlots [slotIndex];
		var level = GetTroopLevelByTroopId(sourceTroopTemplate.id);
		level.upgradeStageStartTime = DateUtils.DateTimeToUnixMSTimestamp(startTime);
        slot.troopId = sourceTroopTemplate.id;

		if (UpgradeStarted != null) {
			UpgradeStarted (slotIndex, level);
		}

		if (TroopsChanged != null) {
			TroopsChanged ();
		}
	}

	public void ApplyFinishUpgradeTroopStage(TroopLevelTO troopLevel)
	{
		// Frees the slot training this troop; with no such slot, the index stays -1 and is passed
		// on to UpgradeFinished.
		var slotIndex = workshopSlots.FindIndex(slot => slot != null && slot.troopId == troopLevel.troopId);
		if (slotIndex != -1) {
			var slot = workshopSlots[slotIndex];
            slot.troopId = null;
		}
        // Finishing a stage resets xp to 0, moves the entry to the target template and clears the
        // start time, so IsAvailableForOutpost no longer treats it as training.
        troopLevel.xp = 0;
		var newTemplate = TroopUtils.GetTargetTemplate(troopLevel);
        troopLevel.troopId = newTemplate.id;
		troopLevel.upgradeStageStartTime = 0;

		if (_shuttles != null) {
			foreach (var s in _shuttles) {
				// Shuttles holding the lower stage swap in the trained template, as after a level-up.
				s.ConsiderSwappingInUpgradedTroop(newTemplate, troopLevel.techniqueLevel);
			}
		}
        
        if (UpgradeFinished != null) {
			UpgradeFinished (slotIndex, troopLevel);
		}

        if (TroopsChanged != null) {
            TroopsChanged ();
        }
    }

    /// <summary>
    /// Only a troop below level 1 is moved to its path's level 1, stamped with the server time and
    /// recorded as just unlocked. TroopsChanged is raised in every case.
    /// </summary>
    public void ApplyUnlockTroop(TroopLevelTO troopLevel)
    {
        var srcTemplate = TroopUtils.GetTemplate(troopLevel);
        if (srcTemplate.level < 1)
        {
            var upgradePath = srcTemplate.upgradePath;
            var targetTemplate = TroopUtils.GetTroopLevel(upgradePath, 1);
            if (targetTemplate == null)
            {
                Logger.ErrorCh("config", ErrorCodes.ERR_MISSING_TROOP_LEVEL, "Missing troop " + upgradePath.id + " level 1");
            }

            troopLevel.troopId = targetTemplate.id;
            troopLevel.unlockedTime = ServerTime.Instance.GetCurrentTimeLong();

            if (UpgradeFinished != null)
            {
                UpgradeFinished(-1, troopLevel);
            }

            justUnlockedTroop = upgradePath;
        }

        if (TroopsChanged != null)
        {
            TroopsChanged();
        }
    }

	/// <summary>
	/// Lazily yields the level entry of each slot that holds a troop, in slot order.
	/// </summary>
	public IEnumerable<TroopLevelTO> IterateUpgradingStages()
	{
		foreach (var slot in workshopSlots) {
			if (slot != null && !string.IsNullOrEmpty (slot.troopId)) {
				var troopLevel = GetTroopLevelByTroopId (slot.troopId);
				yield return troopLevel;
			}
		}
	}

	/// <summary>
	/// Keeps only the stages whose timer has finished.
	/// </summary>
	public IEnumerable<TroopLevelTO> IteratePendingUpgradeStages()
	{
		foreach (var troopLevel in IterateUpgradingStages()) {
			if (troopLevel.IsUpgradeStageFinished()) {
				yield return troopLevel;
			}
		}
	}

	/// <summary>
	/// Starts a finish command sequence for each finished stage, and returns true when at least one
	/// was started.
	/// </summary>
	public bool TryFinishUpgrades()
	{
		var result = false;
		foreach (var troopLevel in IteratePendingUpgradeStages()) {
			FinishUpgradeTroopStageCommand.StartSequence(troopLevel);
			
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Creates and stores an empty setup on first access, so callers never get null.
	/// </summary>
	public BattleSetupTO BattleSetup {
		get {
			var ex = profileExtraTo;
			if (ex.previousBattleSetup == null) {
				ex.previousBattleSetup = new BattleSetupTO ();
			}
			return ex.previousBattleSetup;
		}
	}

	/// <summary>
	/// Builds the shuttles first if needed.
	/// </summary>
	public void PopulateToBattleSetup(WorldSetup setup) {
        setup.Shuttles = GetShuttles();
	}

	/// <summary>
	/// Order: store the setup, optionally rebuild the shuttles from it, notify listeners, then send
	/// it to the profile. Rebuilding needs the shuttles to exist already.
	/// </summary>
	public void SaveBattleSetup(BattleSetupTO setup, bool recreateShuttles = false)
	{
		profileExtraTo.previousBattleSetup = setup;
		
		if (recreateShuttles) {
			RecreateShuttlesFromPreviousBattleSetup();
		}

		if (BattleSetupChanged != null) {
			BattleSetupChanged();
		}

        Profile.SendPreviousBattleSetup();
	}

	/// <summary>
	/// Empties every existing shuttle, then re-adds each saved troop to the shuttle whose template
	/// id matches. Saved troops whose template is unknown, whose shuttle is gone, or whose owned
	/// level is 0 are skipped with a warning.
	/// </summary>
	private void RecreateShuttlesFromPreviousBattleSetup()
	{
		// Clear shuttles first
		foreach (var sh in _shuttles) {
			sh.ClearTroops();
		}
		
		// Then populate shuttles based on battle setup
		var battleSetup = profileExtraTo != null ? profileExtraTo.previousBattleSetup : null;
		if (battleSetup != null) {
			foreach (var troop in battleSetup.troops) {
				var template = Config.Shared.GetTroopById(troop.troopConfigId);
				
				if (template != null) {
					// check upgrade path is for our faction, and if not pick the one that is
					template = GetTemplateByUpgradePath(template.upgradePath);

					if (template != null && template.level > 0) {
						TroopShuttle shuttle = null;
						foreach (var sh in _shuttles) {
							if (sh.template.id == troop.shuttleId) {
								shuttle = sh;
								break;
							}
						}
						if (shuttle != null) {
							shuttle.AddTroop(template, troop.techniqueLevel);
						} else {
							Logger.Warn("Shuttle for troop not found: " + troop.shuttleId);
						}
					} else {
						Logger.Warn("Troop was not unlocked! Not adding to default setup! " + troop.troopConfigId);
					}
				} else {
					Logger.Warn("Troop template not found: " + troop.troopConfigId);
				}
			}
		} else {
			// No saved setup: the next PopulateShuttles autofills the shuttles.
			shouldAutofillShuttles = true;
		}
	}

    public bool ShouldPrefillSquadSlots()
    {
        return Profile.Info.HasSwitch(SWITCH_ID_PREFILL_SQUADS);
    }

    public void ChangedSquadSelection()
    {
        Profile.Info.SetSwitch(SWITCH_ID_PREFILL_SQUADS, true);
    }

	/// <summary>
	/// Computed together with OffensivePower on first read; later reads return the cached value
	/// until RefreshPowerLevels is called again.
	/// </summary>
	public float DefensivePower {
		get { 
			if (powerLevelsInvalid) {
				RefreshPowerLevels();
			}

			return _defensivePower; 
		}
		private set {
			_defensivePower = value;
		}
	}

	public float OffensivePower {
		get { 
			if (powerLevelsInvalid) {
				RefreshPowerLevels();
			}

			return _offensivePower; 
		}

		private set {
			_offensivePower = value;
		}
	}

	/// <summary>
	/// Without a world, the flag stays set, so the next read of either property tries again.
	/// </summary>
	public void RefreshPowerLevels()
	{
		if (Profile.World != null) {
			DefensivePower = PowerLevel.GetDefensivePower(Profile.World);
			OffensivePower = PowerLevel.GetOffensivePower(Profile.World);
			powerLevelsInvalid = false;
			Logger.InfoCh("analytics", "defensive: ", DefensivePower, "offensive: ", OffensivePower, Profile.Clide);
		} else {
			Logger.WarnCh("analytics", "can't determine power levels");
		}
	}

	/// <summary>
	/// Finds the unlock time through the troop's upgrade path, so any owned level on that path
	/// answers; returns 0 when the troop is unknown or not owned.
	/// </summary>
	public long GetTroopUnlockTime(string troopId)
	{
		var unlocked = Config.Shared.GetTroopById(troopId);
		if (unlocked != null) {
			var unlockedLevel = GetTroopLevelByUpgradePathId(unlocked.entityTemplateTO.upgradePath);
			if (unlockedLevel != null) {
				return unlockedLevel.unlockedTime;
			}
		}
		return 0;
	}

	/// <summary>
	/// Brings built shuttles in line with the current templates: removes shuttles whose template is
	/// no longer available and creates shuttles for new templates. Example: templates A,B changing
	/// to A,C removes B and creates C holding B's troops. The list is not re-sorted.
	/// </summary>
	public void MigrateShuttles()
	{
		if (_shuttles == null) {
			GetShuttles();
			return;
		}

		var shuttleTemplates = GetAvailableShuttleTemplates();

		var discardedShuttles = new List<TroopShuttle>();
		
		// The index advances only when nothing was removed, because RemoveAt shifts the next
		// shuttle into position i.
		for (int i = 0; i < _shuttles.Count;) {
			if (!IsShuttlePresent(_shuttles[i], shuttleTemplates)) {
				
				discardedShuttles.Add(_shuttles[i]);
				_shuttles.RemoveAt(i);
				
			}	else {
				i++; // regular iteration only when nothing removed
			}
		}

		var missingTemplates = new List<ShuttleTemplate>();
		foreach (var template in shuttleTemplates) {
			bool contains = false;
			foreach(var shuttle in _shuttles) {
				if (shuttle.template.id == template.id) {
					contains = true;
					break;
				}
			}
			if (!contains) {
				missingTemplates.Add(template);
			}
		}

		foreach (var template in missingTemplates) {
			var shuttle = new TroopShuttle (template, template.index);

			// Discarded shuttles hand their troops and technique levels to new shuttles in the
			// order they were removed.
			if (discardedShuttles.Count > 0) {
				var discardedShuttle = discardedShuttles[0];
				discardedShuttles.RemoveAt(0);

				var troopsAndLevels = discardedShuttle.GetTroopsAndLevels();
				foreach (var tal in troopsAndLevels) {
					shuttle.AddTroop(tal.Key, tal.Value);
				}
			}

			_shuttles.Add(shuttle);
		}

		// Leftover discarded shuttles mean their troops had no new shuttle to move into.
		if (discardedShuttles.Count > 0) {
			Logger.ErrorCh("troops", ErrorCodes.ERR_ASSERT, "Error migrating shuttles - less shuttles than previous");
		}
	}

	private bool IsShuttlePresent(TroopShuttle shuttle, List<ShuttleTemplate> shuttleTemplates)
	{
		foreach (var template in shuttleTemplates) {
			if (template.id == shuttle.template.id) {
				return true;
			}
		}
		return false;
	}

    /// <summary>
    /// Walks every owned level. The entry whose template is the given troop gets the building id,
    /// or is unassigned when building is null. Any other entry already pointing at this building is
    /// unassigned, so one troop stays per building.
    /// </summary>
    public void AssignTroopToBuilding(TroopTemplate troop, TroopAssignableBuilding building)
    {
        if (troop != null || building != null)
        {
            foreach (var tl in troopLevels)
            {
                var tt = TroopUtils.GetTemplate(tl);
                if (tt == troop)
                {
                    if (building == null)
                    {
                        UnassignTroopFromBuilding(tl);
                    }
                    else
                    {
                        tl.assignedBuildingId = building.Entity.Id;
                    }
                }
                else if (building != null && tl.assignedBuildingId == building.Entity.Id)
                {
                    UnassignTroopFromBuilding(tl);
                }
            }
        }
    }

    /// <summary>
    /// Clears the assignment first, then tells the matching troop outpost building to drop its
    /// assigned troop.
    /// </summary>
    private void UnassignTroopFromBuilding(TroopLevelTO troop)
    {
        var buildingId = troop.assignedBuildingId;
        troop.assignedBuildingId = 0;

        if (Profile != null && Profile.World != null && Profile.World.Entities != null)
        {
            foreach (var ent in Profile.World.Entities.Entities)
            {
                if (ent.TemplateAsBuilding != null && ent.Id == buildingId && ent.TemplateAsBuilding.type == BuildingType.TroopOutpost)
                {
                    var taab = ent.FindComponent<TroopAssignableBuilding>();
                    if (taab != null)
                    {
                        taab.SetAssignedTroop(null);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns the template of the first level assigned to this building, or null.
    /// </summary>
    public TroopTemplate GetTroopAssignedToBuilding(TroopAssignableBuilding building)
    {
        if (building != null)
        {
            var buildingId = building.Entity.Id;
            foreach (var tl in troopLevels)
            {
                if (tl.assignedBuildingId == buildingId)
                {
                    return TroopUtils.GetTemplate(tl);
                }
            }
        }
        return null;
    }

    public void SetTroopsOnDispatch(List<string> troops, string missionId)
    {
        // Marks each found troop with the mission id; ids that cannot be resolved, even through
        // the upgrade-path fallback, are ignored.
        foreach (var troop in troops)
        {
            var tl = GetTroopLevelByTroopId(troop);
            if (tl != null)
            {
                tl.assignedMissionId = missionId;
            }
        }
    }

    public void UnassignTroopFromMission(string troop)
    {
        var tl = GetTroopLevelByTroopId(troop);
        if (tl != null)
        {
            tl.assignedMissionId = null;
        }
    }

    public void AddExperience(string troop, int xp)
    {
        var tl = GetTroopLevelByTroopId(troop);
        if (tl != null)
        {
            tl.xp += xp;
        }
    }

    public bool IsTroopBusyOnDispatch(TroopLevelTO ownedTroop)
    {
        return ownedTroop.IsBusyOnDispatch();
    }

    public bool IsTroopBusyOnDispatch(TroopTemplate troop)
    {
        if (troop != null)
        {
            var tl = GetTroopLevelByTroopId(troop.id);
            if (tl != null)
            {
                return tl.IsBusyOnDispatch();
            }
        }
        return false;
    }

    /// <summary>
    /// Creates a level-0 entry when the path is not owned yet, so xp can be earned before unlock;
    /// returns false only when no entry can be made.
    /// </summary>
    public bool AddXpTroopXpReward(AdminTroopXpRewardTO xpReward)
    {
        var tl = EnsureTroopLevelByUpgradePathId(xpReward.troopUpgradePath);
        if (tl != null)
        {
            tl.xp += xpReward.xp;
            return true;
        }
        else
        {
            Logger.ErrorCh("config", ErrorCodes.ERR_MISSING_TROOP_LEVEL, "Can't add xp for " + xpReward.troopUpgradePath + ", troopLevel object not found and not creatable");
            return false;
        }
    }

    /// <summary>
    /// Uses the id lookup with the upgrade-path fallback, so an owned lower level of the same path
    /// gives its technique level.
    /// </summary>
    public int GetTechniqueLevelForTemplate(TroopTemplate temp)
    {
        if (temp != null)
        {
            var troopLevel = GetTroopLevelByTroopId(temp.id);
            if (troopLevel != null)
            {
                return troopLevel.techniqueLevel;
            }
        }
        Logger.WarnCh("troops", "Couldn't find technique level for template " + (temp != null ? temp.id : null) + " so defaulting to 1");
        return 1; // Assume level 1 because it may be a non-faction-consitent troop, so we want <watever technique 1<y>>
    }

	/// <summary>
	/// Queues an unlock command for each locked slot whose configured amount is 0. It indexes
	/// workshopSlots by the config count, which relies on the padding done on load.
	/// </summary>
	public void AutoUnlockSlots()
	{
		var configSlots = Config.Shared.globals.workshopSlots;
		for (int index = 0; index < configSlots.Count; index++) {
			if (workshopSlots[index] == null && configSlots[index].amount == 0) {
				UnlockWorkshopSlotCommand.CreateAndEnqueue(index);
			}
		}
	}

    /// <summary>
    /// Counts owned troops at level 1 or higher with an upgrade path, when a session profile with
    /// roster data exists, that are either not yet viewed in the roster or ready for the workshop.
    /// </summary>
    public int GetTeamRoosterCount()
    {
        int count = 0;
        foreach (var troopLevel in troopLevels)
        {
            var troop = TroopUtils.GetTemplate(troopLevel);
            if (troop != null && troop.level >= 1 && troop.upgradePath != null && Session.HasProfile && Session.Instance.Profile.RoosterData != null && (!Session.Instance.Profile.RoosterData.HasTroopBeenViewed(troop.upgradePath.id) || TroopUtils.IsReadyForWorkshop(troopLevel)))        //IsReadyForWorkshop -> Update notification count so team button's rooster notification count is the same as lounge's one... 
            {
                ++count; //Same if Rooster passes the unviewed-counted with the level requirement fulfilled 

            }
        }

        return count;
    }

    /// <summary>
    /// Makes sure an entry exists (level 0 if new), raises OnSparkAdded, then either unlocks the
    /// troop or, when it is already in another state, grants the path's duplicate spark amount.
    /// Returns false only when no entry can be created.
    /// </summary>
    public bool UnlockTroop(TroopUnlockRewardTO troopUnlockReward)
    {
        var tl = EnsureTroopLevelByUpgradePathId(troopUnlockReward.troopUpgradePath);
        if (tl != null)
        {
            if (OnSparkAdded != null) {
                OnSparkAdded (0, tl);
            }

            {
                var state = TroopUtils.GetTroopState(tl);
                // Only stasis-locked or missing-in-action troops are unlocked; other states count
                // as a duplicate unlock.
                if (state.HasState(TroopUtils.TroopState.StasisLocked) || state == TroopUtils.TroopState.MissingInAction) {
                    ApplyUnlockTroop(tl);

                    // Queue reward dialog
                    var tpl = TroopUtils.GetTemplate(tl);
                    if (tpl != null && tpl.upgradeRewards.Count > 0) {
                        // Need to apply rewards manually here because user hasn't claimed yet
                        foreach (var r in tpl.upgradeRewards) {
                            Session.Instance.Profile.Records.ApplyReward(r.baseRewardTO, Session.Instance.Profile.Inventory);
                        }
                        RewardDialog.EnqueueNoClaim(tpl.upgradeRewards, tpl.id, RewardSourceType.SrcTroopUnlock);
                        justUnlockedTroop = tpl.upgradePath;
                    }
                } else {
                    var upgradePath = Config.Shared.GetUpgradePathById(troopUnlockReward.troopUpgradePath);
                    Profile.Resources.Add(ResourceType.Spark, upgradePath.sparkOnDuplicateUnlock);    
                }
            }
            return true;
        }
        else
        {
            Logger.ErrorCh("config", ErrorCodes.ERR_MISSING_TROOP_LEVEL, "Can't add spark for " + troopUnlockReward.troopUpgradePath + ", troopLevel object not found and not creatable");
            return false;
        }
    }

    public bool HasJustUnlockedTroop(string upgradePathId)
    {
        // True only when the last recorded unlock has this upgrade path id and has not been
        // cleared.
        return justUnlockedTroop != null && justUnlockedTroop.id == upgradePathId;
    }

    public void ClearJustUnlockedTroop()
    {
        justUnlockedTroop = null;
    }
}
