/*
 * Builds the stats a UI shows for a troop or building template and turns them into localized text.
 * GenerateStats gathers health, damage and DPS, building and troop stats, then the template's
 * hand-authored stats. GenerateStatsWithMinMaxLevels runs GenerateStats for the given level and
 * for the first and last levels of its upgrade path, so each stat carries a min and a max for
 * bars. When settings hold a live entity, its effects first adjust the settings, and the resulting
 * multipliers mark the stats they touch as modified. The remaining methods search stat lists, find
 * stats that change between levels, and format values, ranges, level-to-level differences and
 * tooltips with color tags.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using com.torvinex.wolf.config;

using UnityEngine;

public static class EntityStatDisplayUtils
{
	/// <summary>
	/// Returns one row per stat, each holding current, min and max. A null template gives an empty
	/// list and a null settings a default one. The same settings object is passed to every
	/// GenerateStats call made here.
	/// </summary>
	public static List<EntityStatWithMinMax> GenerateStatsWithMinMaxLevels (EntityTemplate template, List<string> statNames = null, EntityStatSettings settings = null)
	{
		if (template == null) {
			return new List<EntityStatWithMinMax> ();
		}

		if (settings == null) {
			settings = new EntityStatSettings ();
		}

		List<EntityStat> stats = GenerateStats (template, settings);

		// filter out stat names
		if (statNames != null) {
			// Keeps only stats named in statNames; the order stays that of the generated list, not
			// of statNames.
			stats = stats.FindAll (s => statNames.Contains (s.name));
		}

		// generate stats and create initial data table
		List<EntityStatWithMinMax> levelStatsData = stats.ConvertAll (s => new EntityStatWithMinMax (){ current = s });
		// Indexes rows by stat name so stats from other levels can be matched to them. Names must
		// be unique, since ToDictionary throws on a duplicate key. The dictionary holds the same
		// row objects as levelStatsData.
		Dictionary<string, EntityStatWithMinMax> tableData = levelStatsData.ToDictionary (s => s.current.name);

		// if this template has upgrade paths
		if (template.upgradePath != null) {
			// populate min/max data
			if (template is TroopTemplate) {
				TroopTemplate minTroop = TroopUtils.GetTroopLevel (template.upgradePath, 1);
					// troop template at level 1 in upgrade path is the min level this troop can be
				if (minTroop == template) {
					// if our troop is the first level
					levelStatsData.ForEach (s => s.min = s.current);
						// set our current stat as the min
				} else if (minTroop != null) {
					// otherwise grab the stats from the level 1 template and set them as the min
					List<EntityStat> minTroopStats = GenerateStats (minTroop, settings);
					// Only stats present at both levels get a min; a stat the first level lacks
					// keeps a null min.
					foreach (EntityStat levelStat in minTroopStats) {
						EntityStatWithMinMax cell;
						if (tableData.TryGetValue (levelStat.name, out cell)) {
							cell.min = levelStat;
						}
					}
				}

				// get max stat and max troop
				TroopTemplate maxTroop = TroopUtils.GetMaxTroopLevel (template.upgradePath);
					// troop template at max level in upgrade path is the max level this troop can be
				if (maxTroop == template) {
					// if our troop is the last level
					levelStatsData.ForEach (s => s.max = s.current);
						// set our current stat as the max
				} else if (maxTroop != null) {
					// otherwise grab the stats from the max template and set them as the max
					List<EntityStat> maxTroopStats = GenerateStats (maxTroop, settings);
					// As with min, a stat absent at the max level keeps a null max.
					foreach (EntityStat levelStat in maxTroopStats) {
						EntityStatWithMinMax cell;
						if (tableData.TryGetValue (levelStat.name, out cell)) {
							cell.max = levelStat;
						}
					}
				}
			} else if (template is BuildingTemplate) {
				// buildings act the same except use building templates
				BuildingTemplate minBuilding = ConfigUtils.GetBuildingLevel (template.upgradePath, 1);
				// building template at level 1 in upgrade path is the min level
				if (minBuilding == template) {
					// When this is the first building level, min points at the very same stat
					// objects as current.
					levelStatsData.ForEach (s => s.min = s.current);
				} else if (minBuilding != null) {
					List<EntityStat> minBuildingStats = GenerateStats (minBuilding, settings);
					foreach (EntityStat levelStat in minBuildingStats) {
						EntityStatWithMinMax cell;
						if (tableData.TryGetValue (levelStat.name, out cell)) {
							cell.min = levelStat;
						}
					}
				}

				BuildingTemplate maxBuilding = ConfigUtils.GetMaxBuildingLevel (template.upgradePath);
				// get max stat and max troop
				if (maxBuilding == template) {
					levelStatsData.ForEach (s => s.max = s.current);
				} else if (maxBuilding != null) {
					List<EntityStat> maxBuildingStats = GenerateStats (maxBuilding, settings);
					foreach (EntityStat levelStat in maxBuildingStats) {
						EntityStatWithMinMax cell;
						if (tableData.TryGetValue (levelStat.name, out cell)) {
							cell.max = levelStat;
						}
					}
				}
			}
		}

		// Post-pass that applies only when a max exists, the current value is positive and already
		// at or above the max, as for a troop at its last level.
		foreach (EntityStatWithMinMax levelStat in levelStatsData) {
			if (levelStat != null && levelStat.current != null && levelStat.max != null && levelStat.max.value <= levelStat.current.value && levelStat.current.value > 0f) {
				// When max and current are one object, max becomes a copy, so the ceilings written
				// below change only the max and never the current value.
				if (levelStat.max == levelStat.current) {
					levelStat.max = CreateStat (levelStat.current.name, levelStat.current.value, levelStat.current.maxValue);
				}
				if (levelStat.current.name.Equals (EntityStatNames.RANGE)) {
					// When the current value already meets or exceeds the max level's value
					// (including when this template is the max level), the max is raised to a
					// fixed display ceiling so the bar is never shown full; this writes into the
					// max level's stat object, or into a separate copy when this template is the
					// max.
					levelStat.max.value = GameFeatures.Instance.StatDisplay_MaxRange;
				}
				// Cast speed and walk speed get their own display ceilings, in the same way as
				// range.
				if (levelStat.current.name.Equals (EntityStatNames.CAST_SPEED)) {
					levelStat.max.value = GameFeatures.Instance.StatDisplay_MaxAttackSpeed;
				}
				if (levelStat.current.name.Equals (EntityStatNames.WALK_SPEED)) {
					levelStat.max.value = GameFeatures.Instance.StatDisplay_MaxWalkSpeed;
				}
			}
		}
		return levelStatsData;
	}

	// this generates stats for an entity based on it's template
	public static List<EntityStat> GenerateStats (EntityTemplate template, EntityStatSettings settings = null)
	{
		// A null template yields an empty list. Otherwise stats are appended in a fixed order:
		// health, the damage group, building stats, troop walk speed, then manual stats.
		List<EntityStat> result = new List<EntityStat> ();
		if (template == null) {
			return result;
		}
		if (settings == null) {
			settings = new EntityStatSettings ();
		}

		List<EntityStat> manualStats = template.stats;
		// A level without its own hand-authored stats takes those of the first level of its
		// entity.
		if (manualStats == null || manualStats.Count == 0) {
			// grab manual stats from first level of the template
			EntityTemplate firstLevel = ConfigUtils.GetFirstLevelOfEntity (template);
			if (firstLevel != null) {
				manualStats = firstLevel.stats;
			}
		}

		List<EntityEffect> effects = null;
		List<EffectTemplate> passiveEffects = template.passiveEffects;
		// With a live entity, passive effects come from the entity instead of the template. Each
		// effect not listed among its template's passive effects writes into settings, which must
		// happen before any Eff field is read below.
		if (settings.Entity != null) {
			passiveEffects = settings.Entity.GetPassiveEffects ();
			effects = settings.Entity.Effects.List.FindAll (eff => !eff.Template.passiveEffects.Contains (eff.EffectTemplate));
			effects.ForEach (eff => eff.ApplyToEntityStatSetting (settings));
		}

		// generate Health stat
		float health = template.hp;
		// Only the first passive effect with a health bonus counts. Example: hp 100 with an
		// additive bonus of 20 gives 120, and a multiplicative 1.5 gives 150. EffHealthAdd is then
		// added and the sum is rounded.
		EffectTemplate healthEffect = passiveEffects.Find (p => p != null && p.bonusHealth != null);
		if (healthEffect != null) {
			if (healthEffect.bonusHealth.additive) {
				health += healthEffect.bonusHealth.value;
			} else {
				health *= healthEffect.bonusHealth.value;
			}
		}
		health += settings.EffHealthAdd;
		// A zero total adds no health stat. The name ends with the template's type name minus
		// "Template", lower-cased, so a TroopTemplate gets HEALTH_PREFIX + "troop".
		if (health != 0) {
			result.Add (CreateStat (EntityStatNames.HEALTH_PREFIX + template.GetType ().Name.Replace ("Template", String.Empty).ToLower (), Mathf.Round (health)));
		}

		// generate Damage stat
		if (ShouldShowDamageStats (settings)) {
			PopulateDamageStats (result, template, settings);
		}

		if (template is BuildingTemplate) {
			PopulateBuildingStats (result, (BuildingTemplate)template, settings);
		}

		if (template is TroopTemplate) {
			PopulateTroopStats (result, (TroopTemplate)template, settings);
		}

		// add in manual stats
		foreach (EntityStat manualStat in manualStats) {
			if (!result.Exists (s => s.name == manualStat.name)) {
				result.Add (manualStat);
			}
		}
		return result;
	}

	// helper function to determine whether we want to generate damage stats
	private static bool ShouldShowDamageStats (EntityStatSettings settings)
	{
		// Returns true for any settings, so PopulateDamageStats always runs.
		return true;
	}

	private static void PopulateBuildingStats (List<EntityStat> result, BuildingTemplate buildingTemplate, EntityStatSettings settings = null)
	{
		// Gold production is stored per second and shown per hour, so 0.5 per second becomes 1800.
		// The cap is shown only alongside gold production.
		if (buildingTemplate.productionResource == ResourceType.Gold && buildingTemplate.productionResourcePerSec > 0)
		{
			result.Add (CreateStat ("stat-gold-generation", (buildingTemplate.productionResourcePerSec * 3600.0f), 0));
			if (buildingTemplate.productionResourceCap > 0) {
				result.Add (CreateStat ("stat-resource-cap", (float)buildingTemplate.productionResourceCap, 0));
			}
		}

		if (buildingTemplate.resourceStorageAmount > 0) {
			result.Add (CreateStat ("stat-maximum-storage", buildingTemplate.resourceStorageAmount, 0));
		}

		// Slots are summed over all non-null shuttles; a total of zero adds no stat.
		if (buildingTemplate.providesShuttles != null && buildingTemplate.providesShuttles.Count > 0) {
			int shuttleSlots = 0;
			foreach (ShuttleTemplate shuttle in buildingTemplate.providesShuttles) {
				if (shuttle != null) {
					shuttleSlots += shuttle.numSlots;
				}
			}
			if (shuttleSlots > 0) {
				result.Add (CreateStat ("stat-shuttle-slots", shuttleSlots, 0));
			}
		}

		// Portal buildings always get a zero-valued space stat. They get an extra zero-valued
		// marker stat when the current user's portal allowance is below this building's level;
		// without a profile only the first is added.
		if (buildingTemplate.type == BuildingType.AlliancePortal) {
			result.Add (CreateStat ("stat-allianceportal-space", 0));
			UserProfile profile = UserProfile.Current;
			if (profile != null) {
				int space = profile.DonatedTroops.GetUserPortalLevelAllowance ();
				if (space < buildingTemplate.level) {
					result.Add (CreateStat ("stat-allianceportal-underspace", 0));
				}
			}
		}
	}

	private static void PopulateTroopStats (List<EntityStat> result, TroopTemplate troopTemplate, EntityStatSettings settings = null)
	{
		// Walk speed comes from the template. A multiplier other than 1 scales it and flags it as
		// modified, so speed 2 with multiplier 1.5 shows 3.
		EntityStat walkSpeed = CreateStat (EntityStatNames.WALK_SPEED, troopTemplate.speed);
		if (settings.EffWalkSpeedMulti != 1.0f) {
			walkSpeed.value *= settings.EffWalkSpeedMulti;
			walkSpeed.modifiedByEffect = true;
		}
		result.Add (walkSpeed);
	}

	/// <summary>
	/// Finds a damage range, then builds DPS, damage, cast speed, range and damage-type stats and
	/// adds them to result according to SubstatDisplay. Nothing is added when no nonzero damage is
	/// found.
	/// </summary>
	private static void PopulateDamageStats (List<EntityStat> result, EntityTemplate template, EntityStatSettings settings)
	{
		float minDamage = 0;
		float maxDamage = 0;
		bool single = true;
		string damageType = null;
		AbilityTemplate ability = null;

		// if we have an entity try and pull an ability off it
		if (settings.Entity != null) {
			// entity exists
			ability = settings.Entity.Abilities.PrimaryAbility;
		} else if (template != null && template.abilities != null && template.abilities.Count > 0) {
			// entity does not exist
			ability = template.abilities.Find (a => a != null && a.tags.Contains (AbilityTag.Primary));
			// Without a Primary-tagged ability, the first ability in the list is used.
			if (ability == null) {
				ability = template.abilities [0];
			}
		}

		// A nonzero base damage on the upgrade path takes priority over ability damage. When both
		// ends are negative it counts as healing and is stored as positive magnitudes, so (-10,
		// -20) becomes 10 to 20 with the healing label.
		if (template.upgradePath != null) {
			// this stat may override the template damage information from below
			FloatRange baseDamage = template.upgradePath.baseDamageStat;
			if (baseDamage != null) {
				if (baseDamage.min != 0f || baseDamage.max != 0) {
					if (baseDamage.min < 0f && baseDamage.max < 0f) {
						damageType = Lang.Tran ("dmgtype-healing", "Healing");
						minDamage = Mathf.Abs (baseDamage.min);
						maxDamage = Mathf.Abs (baseDamage.max);
					} else {
						minDamage = baseDamage.min;
						maxDamage = baseDamage.max;
						damageType = Lang.Tran ("dmgtype-physical", String.Empty);
					}
				}
			}
		}

		// Falls back to the ability only when no base damage was found. It tries the ability's own
		// damage, then the payload of its first projectile, then the damage of that projectile's
		// first on-destroy ability. An area range on the damaging ability makes the stat splash
		// instead of single-target.
		if (minDamage == 0f && maxDamage == 0 && ability != null) {
			// our damage range is empty so just grab first ability
			if (AbilityCaster.HasDamage (ability.damage)) {
				minDamage = ability.damage.min;
				maxDamage = ability.damage.max;

				if (ConfigUtils.HasRange (ability.areaRange)) {
					single = false;
				}

				damageType = ability.damage.type;
			} else if (ability.spawnProjectiles.Count > 0 && ability.spawnProjectiles [0] != null) {
				ProjectileTemplate proj = ability.spawnProjectiles [0];
				if (AbilityCaster.HasDamage (proj.payloadDamage)) {
					minDamage = proj.payloadDamage.min;
					maxDamage = proj.payloadDamage.max;
				} else if (proj.abilitiesOnDestroy.Count > 0) {
					// try and find the extra damage from the on destroy abilities
					AbilityTemplate onDestroyAbility = proj.abilitiesOnDestroy [0];
					if (AbilityCaster.HasDamage (onDestroyAbility.damage)) {
						minDamage = onDestroyAbility.damage.min;
						maxDamage = onDestroyAbility.damage.max;

						if (ConfigUtils.HasRange (onDestroyAbility.areaRange)) {
							single = false;
						}

						damageType = onDestroyAbility.damage.type;
					}
				}
			}
		}

		// Scales by the template's damage multiplier, then by the template's first passive damage
		// modifier (not the entity's), which is added to or multiplied into both ends.
		if (minDamage != 0 || maxDamage != 0) {
			minDamage *= template.damageMultiplier;
			maxDamage *= template.damageMultiplier;

			// modify by effects
			EffectTemplate dpsEffect = template.passiveEffects.Find (p => p != null && p.dmgProductionModifier != null);
			if (dpsEffect != null) {
				if (dpsEffect.dmgProductionModifier.additive) {
					minDamage += dpsEffect.dmgProductionModifier.value;
					maxDamage += dpsEffect.dmgProductionModifier.value;
				} else {
					minDamage *= dpsEffect.dmgProductionModifier.value;
					maxDamage *= dpsEffect.dmgProductionModifier.value;
				}
			}

			// calculate dps
			if (ability != null) {
				// Duration of one cast is cast time plus post-cast time, plus the average of each
				// per-cast list. Example: 0.5 + 0.5 with castTimes [1, 2] gives 0.5 + 0.5 + 1.5 =
				// 2.5 seconds.
				float duration = ability.castTime + ability.postCastTime;
				if (ability.castTimes.Count > 0) {
					float sum = 0f;
					foreach (float time in ability.castTimes) {
						sum += time;
					}
					sum /= ability.castTimes.Count;
					duration += sum;
				}
				if (ability.postCastTimes.Count > 0) {
					float sum = 0f;
					foreach (float time in ability.postCastTimes) {
						sum += time;
					}
					sum /= ability.postCastTimes.Count;
					duration += sum;
				}

				EntityStat damageStat;
				damageStat = CreateStat (single ? EntityStatNames.DAMAGE_SINGLE : EntityStatNames.DAMAGE_SPLASH, minDamage, maxDamage);

				// The damage stat becomes a healing stat with positive values only when both ends
				// are still negative.
				if (minDamage < 0 && maxDamage < 0) {
					damageStat = CreateStat (EntityStatNames.HEALING, Mathf.Abs (minDamage), Mathf.Abs (maxDamage));
				}

				// The effect multiplier is also written back into minDamage and maxDamage, so the
				// DPS below uses the scaled damage.
				if (settings.EffDmgMulti != 1.0f) {
					damageStat.value = minDamage = minDamage * settings.EffDmgMulti;
					damageStat.maxValue = maxDamage = maxDamage * settings.EffDmgMulti;
					damageStat.modifiedByEffect = true;
				}

				EntityStat castSpeed = CreateStat (EntityStatNames.CAST_SPEED, duration);
				// Cast speed is casts per second times the multiplier, and duration is divided by
				// the same multiplier. Example: duration 2.5 with multiplier 2 gives a cast speed
				// of 0.8 and a duration of 1.25.
				castSpeed.value = 1f / duration * settings.EffCastSpeedMulti;
				duration /= settings.EffCastSpeedMulti;
				if (settings.EffCastSpeedMulti != 1.0f) {
					castSpeed.modifiedByEffect = true;
				}

				// Example: damage 10 to 20 over 1.25 seconds gives 8 and 16 DPS, averaged to 12.
				float minDps = minDamage / duration;
				float maxDps = maxDamage / duration;
				float averageDps = (minDps + maxDps) / 2f;

				// The DPS stat carries the averaged DPS as its value; the average also decides
				// between DPS and heal per second.
				EntityStat dpsStat = CreateStat (EntityStatNames.DPS, averageDps);
				if (averageDps < 0) {
					dpsStat = CreateStat (EntityStatNames.HEAL_PER_SEC, Mathf.Abs (averageDps));
				}

				if (damageStat.modifiedByEffect || castSpeed.modifiedByEffect) {
					dpsStat.modifiedByEffect = true;
				}

				EntityStat dmgtypeStat = null;
				// Damage type is shown only for buildings, and only when its key has a
				// translation; otherwise a message is logged and the stat is left out.
				if (!String.IsNullOrEmpty (damageType) && template is BuildingTemplate) {
					string dmgTypeKey = "dmgtype-" + damageType;
					if (Lang.HasTran (dmgTypeKey)) {
						dmgtypeStat = CreateStat ("stats-att-dmgtype", Lang.Tran (dmgTypeKey));
					} else {
						Logger.InfoCh ("UI", "No localization for damage type: " + damageType + " will not be showing the stat.");
					}
				}

				EntityStat rangeStat = null;
				// Abilities that spawn projectiles are sorted by maximum range against three
				// thresholds into melee, small, medium or high, and those without projectiles
				// count as melee. A projectile ability with a null range gets no range stat.
				if (ability.spawnProjectiles.Count > 0) {
					// ranged
					if (ability.range != null) {
						float maxRange = ability.range.max;
						if (maxRange < GameFeatures.Instance.RangeThreshold_Small) {
							rangeStat = CreateStat (EntityStatNames.RANGE, Lang.Tran ("stats-att-melee"));
						} else if (maxRange < GameFeatures.Instance.RangeThreshold_Med) {
							rangeStat = CreateStat (EntityStatNames.RANGE, Lang.Tran ("stats-att-range-low", "Small")); // "stats-att-range-low"
						} else if (maxRange < GameFeatures.Instance.RangeThreshold_Large) {
							rangeStat = CreateStat (EntityStatNames.RANGE, Lang.Tran ("stats-att-range-med", "Medium")); // "stats-att-range-med"
						} else {
							rangeStat = CreateStat (EntityStatNames.RANGE, Lang.Tran ("stats-att-range-high", "High")); // "stats-att-range-high"
						}
					}
				} else {
					// melee
					rangeStat = CreateStat (EntityStatNames.RANGE, Lang.Tran ("stats-att-melee"));
				}

				// DPS always goes into result. ToolTip nests cast speed, damage and range under
				// it, with damage type under damage. Unroll appends them after it, and any other
				// display setting leaves them out.
				result.Add (dpsStat);

				if (settings.SubstatDisplay == EntityStatSettings.SubStateDisplayType.ToolTip) {
					dpsStat.subStats.Add (castSpeed);
					dpsStat.subStats.Add (damageStat);
					if (rangeStat != null) {
						dpsStat.subStats.Add (rangeStat);
					}
					if (dmgtypeStat != null) {
						damageStat.subStats.Add (dmgtypeStat);
					}
				} else if (settings.SubstatDisplay == EntityStatSettings.SubStateDisplayType.Unroll) {
					result.Add (damageStat);
					result.Add (castSpeed);
					if (rangeStat != null) {
						result.Add (rangeStat);
					}
					if (dmgtypeStat != null) {
						result.Add (dmgtypeStat);
					}
				}
			} else {
				// Without an ability there is no duration, so only a plain damage range stat is
				// added.
				result.Add (CreateStat (EntityStatNames.DAMAGE, minDamage, maxDamage));
			}
		}
	}

	/// <summary>
	/// Text stats get value -1, and GetLocalisedValue reads that negative value as a sign to show
	/// textValue as given instead of translating it.
	/// </summary>
	private static EntityStat CreateStat (string name, string text)
	{
		EntityStat textStat = CreateStat (name, 0, 0);
		textStat.value = -1;
		textStat.textValue = text;
		return textStat;
	}

	/// <summary>
	/// Builds a numeric stat. If the UI config lists a named range for this stat that contains the
	/// value (min inclusive, max exclusive), the first match's text becomes textValue, which
	/// GetLocalisedValue translates in place of the number.
	/// </summary>
	public static EntityStat CreateStat (string name, float value = 0, float maxValue = 0)
	{
		EntityStat stat = new EntityStat (Config.Shared, new EntityStatTO ());
		stat.name = name;
		stat.value = value;
		stat.maxValue = maxValue;
		foreach (StatRangeName statRangeName in Config.Shared.uiConfig.statRangeNames) {
			if (statRangeName.statName == name && statRangeName.valueRange != null && value >= statRangeName.valueRange.min && value < statRangeName.valueRange.max) {
				stat.textValue = statRangeName.statValueText;
				break;
			}
		}
		return stat;
	}

	/// <summary>
	/// Depth-first search matching on entityStatTO.name; a parent is checked before its substats,
	/// and the nested searches always include substats.
	/// </summary>
	public static EntityStat FindStat (List<EntityStat> stats, string name, bool includeSubStats = true)
	{
		foreach (EntityStat stat in stats) {
			if (stat.entityStatTO.name == name) {
				return stat;
			}

			if (includeSubStats) {
				EntityStat substat = FindStat (stat.subStats, name);
				if (substat != null) {
					return substat;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Returns the names of stats in nextStats that are missing from thisStats or whose localized
	/// text differs; stats found only in thisStats are not reported.
	/// </summary>
	public static List<string> GetChangedStatNames (List<EntityStat> thisStats, List<EntityStat> nextStats)
	{
		return nextStats.Where (nextStat => {
			EntityStat thisStat = FindStat (thisStats, nextStat.name);
			return thisStat == null || thisStat.GetLocalisedValue () != nextStat.GetLocalisedValue ();
		}).Select (s => s.name).ToList ();
	}

	/// <summary>
	/// Formats the current value followed by a colored difference to the next one. A null nextStat
	/// reuses the current values, so the difference is zero and only the current text is returned;
	/// a null thisStat counts as zero.
	/// </summary>
	public static string GenerateDiffValueString (EntityStat thisStat, EntityStat nextStat)
	{
		float thisValue = thisStat != null ? thisStat.value : 0f;
		float thisMaxValue = thisStat != null ? thisStat.maxValue : 0f;
		float nextValue = nextStat != null ? nextStat.value : thisValue;
		float nextMaxValue = nextStat != null ? nextStat.maxValue : thisMaxValue;

		bool lessIsBetter = nextStat != null ? nextStat.lessIsBetter : thisStat.lessIsBetter;

		float valueDiff = nextValue - thisValue;
		float maxValueDiff = nextMaxValue - thisMaxValue;
		if (valueDiff == 0) {
			return thisStat != null ? thisStat.GetLocalisedValue () : String.Empty;
		}
		string str = thisStat != null ? thisStat.GetLocalisedValue () : String.Empty;
		// A range difference is averaged, so a value change of 2 and a max change of 4 show as 3.
		string diffStr = nextStat.LocaliseValue (valueDiff, maxValueDiff, true);

		// Gains, and drops on less-is-better stats, share one color; all other drops are red.
		if (valueDiff > 0) {
			str = str + " [F9D385]+" + diffStr + "[-]";
		} else if (valueDiff < 0 && lessIsBetter) {
			str = str + " [F9D385]" + diffStr + "[-]";
		} else {
			str = str + " [FF0000]" + diffStr + "[-]";
		}
		return str;
	}

	/// <summary>
	/// Inserts each stat's substats right after it, in place. The index steps past the inserted
	/// items, so substats of substats are not expanded, and parents keep their substat lists.
	/// </summary>
	public static void UnrollSubStats (List<EntityStat> stats)
	{
		for (int i = 0; i < stats.Count; i++) {
			var stat = stats [i];
			if (stat.subStats != null) {
				foreach (var substat in stat.subStats) {
					i++;
					stats.Insert (i, substat);
				}
			}
		}
	}

	/// <summary>
	/// With next stats, only stats that have a match there get a line, each showing the difference;
	/// otherwise every stat gets a plain "name: value" line.
	/// </summary>
	public static string CombinedStatsString (List<EntityStat> stats, List<EntityStat> nextStats = null)
	{
		List<string> lines = new List<string> ();
		if (nextStats != null && nextStats.Count > 0) {
			foreach (var stat in stats) {
				EntityStat nextStat = FindStat (nextStats, stat.entityStatTO.name);
				if (nextStat != null) {
					lines.Add (string.Format ("{0}: {1}", stat.GetLocalisedName (), GenerateDiffValueString (stat, nextStat)));
				}
			}
		} else {
			foreach (var stat in stats) {
				lines.Add (stat.GetLocalisedName () + ": " + stat.GetLocalisedValue ());
			}
		}

		return string.Join ("\n", lines.ToArray ());
	}

	public static string GetLocalisedName (this EntityStat stat)
	{
		return Lang.Tran (stat.name);
	}

	/// <summary>
	/// Without text the number is shown; a negative value marks text that is already final; any
	/// other text is a key to translate.
	/// </summary>
	public static string GetLocalisedValue (this EntityStat stat)
	{
		if (String.IsNullOrEmpty (stat.textValue)) {
			return stat.LocaliseValue (stat.value, stat.maxValue);
		} else if (stat.value < 0) {
			return stat.textValue;
		}
		return Lang.Tran (stat.textValue);
	}

	/// <summary>
	/// With average set, a range collapses to its midpoint, so 10 to 20 becomes 15. A max of zero,
	/// or one equal to value, prints one number; otherwise "value - max" is printed.
	/// Effect-modified stats are colored.
	/// </summary>
	public static string LocaliseValue (this EntityStat stat, float value, float maxValue = 0, bool average = false)
	{
		if (average) {
			if (maxValue != 0 && maxValue != value) {
				value = maxValue = (value + maxValue) * 0.5f;
			}
		}

		string localisedValue;
		if (maxValue == 0 || value == maxValue) {
			localisedValue = LocaliseValue (stat, StringUtils.AddCommasToNumber (value, 2));
		} else {
			localisedValue = LocaliseValue (stat, StringUtils.AddCommasToNumber (value, 2) + " - " + StringUtils.AddCommasToNumber (maxValue, 2));
		}
		return stat.WrapColorIfModifier (localisedValue);
	}

	private static string WrapColorIfModifier (this EntityStat stat, string value)
	{
		if (stat.modifiedByEffect) {
			return "[00FF00]" + value + "[-]";
		}
		return value;
	}

	/// <summary>
	/// Uses a type-specific template "stat-value-&lt;type&gt;" with a value placeholder when that
	/// key has a translation, otherwise the bare number.
	/// </summary>
	private static string LocaliseValue (this EntityStat stat, string value)
	{
		string statValueKey = "stat-value-" + stat.type.ToString ().ToLower ();
		if (Lang.HasTran (statValueKey)) {
			return Lang.Tran (statValueKey, new Dictionary<string, string> {
				{ "value", value }
			});
		}
		return value;
	}

	/// <summary>
	/// An explicit tooltip wins. Otherwise a stat with substats lists itself and its substats,
	/// compared against the next stat's when one is given. Null is returned when neither applies.
	/// </summary>
	public static string GetTooltipString (this EntityStat stat, EntityStat nextStat = null)
	{
		if (!String.IsNullOrEmpty (stat.tooltip)) {
			return stat.tooltip;
		} else if (stat.subStats.Count > 0) {
			List<EntityStat> subStats = new List<EntityStat> ();
			subStats.Add (stat);
			subStats.AddRange (stat.subStats);
			if (nextStat != null) {
				List<EntityStat> nextSubStats = new List<EntityStat> ();
				nextSubStats.Add (nextStat);
				nextSubStats.AddRange (nextStat.subStats);
				return CombinedStatsString (subStats, nextSubStats);
			} else {
				return CombinedStatsString (subStats);
			}
		}
		return null;
	}

	/// <summary>
	/// Returns the same stat, so the call can be chained after CreateStat.
	/// </summary>
	public static EntityStat SetLessIsBetter (this EntityStat stat)
	{
		stat.lessIsBetter = true;
		return stat;
	}
}
