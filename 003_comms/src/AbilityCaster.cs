/*
 * Resolves and applies an ability cast. Cast picks either the single target or every eligible
 * entity within the ability's area radius. For each target, CastSingleTargetAbilities rolls the
 * chance and applies damage, effects and child abilities. Cast then spawns troops and projectiles,
 * may distract the target, and reports to the producer. FindEligibleTargets filters entities in
 * range with the caster's CanCastToTarget and keeps the nearest ones when maxTargets is positive.
 * Child abilities re-enter Cast with the per-target CastData, so their spawns and OnCastedAbility
 * run once per target hit.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class AbilityCaster : TileWorldComponent
{
	/// <summary>
	/// Abilities without an area return just the explicit target, or nothing. Area abilities return
	/// every entity in the radius around TargetPosition that the caster may target, trimmed to
	/// maxTargets by distance.
	/// </summary>
	public List<TileEntity> FindEligibleTargets(AbilityTemplate ability, CastData castData)
	{
		List<TileEntity> result = new List<TileEntity>();
		TileEntity caster = castData.Producer;
		FloatRange areaRange = ability.areaRange;
		// The radius is the larger end of the area range, so a range of 0..3 gives 3. A missing
		// range means a single-target ability.
		float radius = ((areaRange != null) ? Mathf.Max(areaRange.min, areaRange.max) : 0f);
		if (radius == 0f)
		{
			if (castData.Target != null)
			{
				result.Add(castData.Target);
			}
			return result;
		}
		// Distances are recorded only when a target cap exists, because they are only needed for
		// the sort below.
		Dictionary<TileEntity, float> distanceByEntity = null;
		int maxTargets = (int)ability.maxTargets;
		if (maxTargets > 0)
		{
			distanceByEntity = new Dictionary<TileEntity, float>();
		}
		Tiles.ForEachEntityInRange(castData.TargetPosition, 0f - radius, radius, delegate(TileEntity target, float distance)
		{
			if (caster.Abilities.CanCastToTarget(target, ability))
			{
				result.Add(target);
				if (distanceByEntity != null)
				{
					distanceByEntity[target] = distance;
				}
			}
			return true;
		});
		if (maxTargets > 0 && result.Count > maxTargets)
		{
			// Sorts nearest first. The distance difference is cast to int, so 2.4 and 3.1 give
			// -0.7, which becomes 0, and the two count as equal.
			result.Sort((TileEntity a, TileEntity b) => (int)(distanceByEntity[a] - distanceByEntity[b]));
			// With maxTargets 3 and 5 hits, this removes indices 3 and 4, the two farthest after
			// sorting.
			result.RemoveRange(maxTargets, result.Count - maxTargets);
		}
		return result;
	}

	public void Cast(AbilityTemplate ability, CastData castData)
	{
		TileEntity producer = castData.Producer;
		castData.DeathAnimationOverride = ability.deathAnimation;
		// A modifier already on the cast is kept. Otherwise the producer's casting modifier is
		// used, and it later scales damage and can replace the spawned troops.
		if (castData.Modifier == null)
		{
			castData.Modifier = producer.CastingModifier;
		}
		FloatRange areaRange = ability.areaRange;
		float radius = ((areaRange != null) ? Mathf.Max(areaRange.min, areaRange.max) : 0f);
		if (radius == 0f)
		{
			// Single-target casts are checked against CanCastToTarget here. Area casts are checked
			// per entity inside FindEligibleTargets.
			if (castData.Producer.Abilities.CanCastToTarget(castData.Target, ability))
			{
				CastSingleTargetAbilities(ability, castData);
			}
		}
		else
		{
			// One clone is reused for every target and only its Target changes. The caller's
			// castData keeps its original target for the spawn and distract steps below.
			CastData targetCastData = castData.Clone();
			List<TileEntity> targets = FindEligibleTargets(ability, castData);
			int i = 0;
			int targetCount = targets.Count;
			while (i < targetCount)
			{
				targetCastData.Target = targets[i];
				CastSingleTargetAbilities(ability, targetCastData);
				i++;
			}
		}
		List<TroopTemplate> spawnTroops = ability.spawnTroops;
		// The modifier's troops replace the ability's list only when the ability spawns troops at
		// all.
		if (spawnTroops.Count > 0 && castData.Modifier != null && castData.Modifier.overrideSpawnTroops.Count > 0)
		{
			spawnTroops = castData.Modifier.overrideSpawnTroops;
			TileLogger.Log(castData.Producer, delegate
			{
				return "Replaced spawn troops due to modifier";
			});
		}
		// A separate list, so adding the assigned troop leaves the template's or modifier's list
		// untouched.
		List<TroopTemplate> troopsToSpawn = new List<TroopTemplate>();
		troopsToSpawn.AddRange(spawnTroops);
		bool hasAssignedTroop = false;
		// When the producer's building has an assigned troop, it is spawned as well.
		// hasAssignedTroop then makes every troop from this cast raise the defensive-spawned
		// trigger.
		if (ability.spawnSpecial)
		{
			TroopAssignableBuilding troopAssignableBuilding = producer.FindComponent<TroopAssignableBuilding>();
			if (troopAssignableBuilding != null)
			{
				TroopTemplate assignedTroop = troopAssignableBuilding.GetAssignedTroop();
				if (assignedTroop != null)
				{
					troopsToSpawn.Add(assignedTroop);
					hasAssignedTroop = true;
				}
			}
		}
		foreach (TroopTemplate spawnTroop in troopsToSpawn)
		{
			if (spawnTroop != null)
			{
				TileLogger.Log(castData.Producer, () => "Spawn troop " + spawnTroop.id + " towards " + castData.Target + " @ " + castData.TargetPosition);
				Vector3 spawnPosition = GenerateSpawnPosition(castData, ability, World);
				TroopTemplate troop = spawnTroop;
				// Swaps in the owner faction's equivalent troop, falling back to the listed
				// template when none exists.
				if (producer != null && producer.Owner != null && producer.Owner.Faction != null)
				{
					troop = EntityConfigUtils.GetEquivalentTroopForFaction(spawnTroop, producer.Owner.Faction);
					if (troop == null)
					{
						troop = spawnTroop;
					}
				}
				TileEntity entity = World.Factory.Add(troop, producer.AssumedOwner, 0, spawnPosition.x, spawnPosition.y);
				// Spawned troops are aimed at the target only when it meets the ability's owner
				// requirements.
				if (castData.Target != null && producer.Abilities.MatchesTargetOwnerRequirements(castData.Target, ability.targets))
				{
					entity.Navigation.SetTargetEntity(castData.Target);
				}
				if (castData.Modifier != null && castData.Modifier.troopSpawnPassiveEffects.Count > 0)
				{
					foreach (EffectTemplate troopSpawnPassiveEffect in castData.Modifier.troopSpawnPassiveEffects)
					{
						EffectsCaster.Add(castData, troopSpawnPassiveEffect);
					}
				}
				// Spawned entities inherit the producer's tick rate.
				entity.TickRate = producer.TickRate;
				if (ability.spawnedTroopEffects != null)
				{
					foreach (EffectTemplate spawnedTroopEffect in ability.spawnedTroopEffects)
					{
						entity.EffectsCaster.SelfCast(entity, spawnedTroopEffect);
					}
				}
				if (hasAssignedTroop)
				{
					World.Triggers.TriggerDefensiveSpawnedEvent(entity);
				}
				// Troops tagged ejected go along the line from producer to target at
				// Minion_Distance, or onto the target if it is nearer. With the target 10 away and
				// a distance of 4, the troop is placed 4 units toward it. Z is forced to 0, and
				// EntityMinion is given the original spawn position as Origin.
				if (((EntityTemplate)spawnTroop).tags.Contains("ejected"))
				{
					if (castData.Producer != null && castData.Target != null)
					{
						Vector3 toTarget = castData.Target.CenterPosition - castData.Producer.CenterPosition;
						float minionDistance = GameFeatures.Instance.Minion_Distance;
						float magnitude = toTarget.magnitude;
						if (magnitude < minionDistance)
						{
							minionDistance = magnitude;
						}
						Vector3 cen = castData.Producer.CenterPosition + toTarget.normalized * minionDistance;
						cen.z = 0f;
						entity.Position.SetCenterPosition(cen);
						entity.AddComponent(new EntityMinion
						{
							Origin = spawnPosition,
							TravelSpeed = GameFeatures.Instance.Minion_Speed,
							ActivationTime = GameFeatures.Instance.Minion_Time
						});
					}
				}
				producer.SpawnedEntity(entity);
			}
		}
		foreach (ProjectileTemplate spawnProjectile in ability.spawnProjectiles)
		{
			TileLogger.Log(castData.Producer, () => "Produce projectile " + spawnProjectile.id + " towards " + castData.Target + " @ " + castData.TargetPosition);
			Vector3 projectileSpawnPosition = GenerateSpawnPosition(castData, ability, World);
			TileEntity projectile = World.Factory.Add(spawnProjectile, producer.AssumedOwner, 0, projectileSpawnPosition.x, projectileSpawnPosition.y);
			// The height is set after Add, so it only reaches the position passed to
			// PrepProjectile. It is the ability's projectile height plus the producer's flight
			// height.
			projectileSpawnPosition.z = ability.projectileHeight + castData.Producer.Position.FlightHeight;
			PrepProjectile(projectile, castData, projectileSpawnPosition);
			projectile.TickRate = producer.TickRate;
			producer.SpawnedEntity(projectile);
		}
		// Distracting turns the target toward the producer, unless the target has a technique in
		// progress.
		if (ability.tags.Contains(AbilityTag.DistractsTarget) && castData.Target != null && castData.Producer != null && (castData.Target.Technique == null || !castData.Target.Technique.TechniqueIsInProgress()))
		{
			EntityNavigation navigation = castData.Target.Navigation;
			if (navigation != null)
			{
				navigation.SetTargetEntity(castData.Producer);
			}
		}
		// Runs once per Cast call, child casts included.
		castData.Producer.Abilities.OnCastedAbility(ability, castData);
	}

	/// <summary>
	/// Links the projectile to its producer and numbers it by incrementing the producer's
	/// ShotsFired. It then aims the projectile at the cast target and passes on the modifier. Only
	/// EntityProjectile navigation gets the shot count, spawn position and target offset.
	/// </summary>
	public void PrepProjectile(TileEntity projectile, CastData castData, Vector3 spawnPosition)
	{
		projectile.ParentEntity = castData.Producer;
		projectile.ParentEntity.ShotsFired++;
		EntityProjectile entityProjectile = projectile.Navigation as EntityProjectile;
		if (entityProjectile != null)
		{
			entityProjectile.ShotCount = projectile.ParentEntity.ShotsFired;
			entityProjectile.SetSpawnPosition(spawnPosition);
			entityProjectile.SetTargetOffset(castData.TargetOffset);
		}
		projectile.Navigation.SetTargetEntity(castData.Target);
		projectile.CastingModifier = castData.Modifier;
	}

	/// <summary>
	/// castData.Target must be non-null, because its resistances are read first. The roll uses
	/// chance minus resistance, so chance 0.8 against resistance 0.3 rolls at 0.5. On success it
	/// deals damage, adds effects and casts the child abilities on the same target.
	/// </summary>
	private void CastSingleTargetAbilities(AbilityTemplate ability, CastData castData)
	{
		float chance = ability.chance;
		float resistance = castData.Target.Effects.GetResistance(ability.resistibleType);
		bool success = World.Random.Chance(chance - resistance);
		TileLogger.Log(castData.Producer, () => string.Concat("Cast ability ", ability.id, "(", ability.resistibleType, ") to ", castData.Target, ", chance = ", (chance * 100f).ToString("0.00"), "%, resistance = ", (resistance * 100f).ToString("0.00"), "% success= ", success));
		if (!success)
		{
			return;
		}
		if (HasDamage(ability.damage))
		{
			DoDamage(castData, ability.damage, ability.shakeMultiplier);
		}
		if (ability.effects.Count > 0)
		{
			foreach (EffectTemplate eff in ability.effects)
			{
				if (eff != null)
				{
					float effres = castData.Target.Effects.GetEffectResistance(eff.stackKey);
					// Inverse roll: the effect is added when the effect-resistance roll fails.
					if (!World.Random.Chance(effres))
					{
						EffectsCaster.Add(castData, eff);
					}
					else
					{
						TileLogger.Log(castData.Target, () => "Resisted effect stackKey: " + eff.stackKey + " due to effect resistance: " + effres);
					}
				}
			}
		}
		if (ability.childAbilities.Count <= 0)
		{
			return;
		}
		foreach (AbilityTemplate childAbility in ability.childAbilities)
		{
			if (childAbility != null)
			{
				// Children recurse through Cast with this target's data, so a child with an area
				// searches around the same TargetPosition.
				Cast(childAbility, castData);
			}
		}
	}

	/// <summary>
	/// Starts from the producer's centre, or from TargetPosition for SpawnOnTarget abilities. With
	/// a target entity and no SpawnAnyDir tag, it steps toward that entity, clamped to
	/// spawnDistance: 10 away with distance 2 steps 2, and 1 away steps 1. Otherwise it scatters up
	/// to spawnDistance on each axis, using the synced random unless deterministic is false.
	/// </summary>
	public static Vector3 GenerateSpawnPosition(CastData castData, AbilityTemplate ability, TileWorld world, bool deterministic = true)
	{
		TileEntity producer = castData.Producer;
		float spawnDistance = ability.spawnDistance;
		Vector3 centerPosition = ((!ability.tags.Contains(AbilityTag.SpawnOnTarget)) ? producer.CenterPosition : castData.TargetPosition);
		if (producer.TargetEntity != null && !ability.tags.Contains(AbilityTag.SpawnAnyDir))
		{
			Vector3 stepToTarget = Vector3.ClampMagnitude(producer.TargetEntity.CenterPosition - producer.CenterPosition, spawnDistance);
			centerPosition.x += stepToTarget.x;
			centerPosition.y += stepToTarget.y;
			float lateralDistance = ability.spawnLateralDistance;
			if (lateralDistance != 0f)
			{
				// Crossing with the z axis gives the in-plane perpendicular to the
				// producer-to-target direction. The sign of spawnLateralDistance picks the side.
				Vector3 lateralDirection = Vector3.Cross(producer.TargetEntity.CenterPosition - producer.CenterPosition, new Vector3(0f, 0f, 1f)).normalized;
				centerPosition += lateralDirection * lateralDistance;
			}
		}
		else if (!deterministic)
		{
			centerPosition.x += world.UnSyncedRandom.Range(0f - spawnDistance, spawnDistance);
			centerPosition.y += world.UnSyncedRandom.Range(0f - spawnDistance, spawnDistance);
		}
		else
		{
			centerPosition.x += world.Random.Range(0f - spawnDistance, spawnDistance);
			centerPosition.y += world.Random.Range(0f - spawnDistance, spawnDistance);
		}
		return centerPosition;
	}

	/// <summary>
	/// Damage counts as present when either bound is nonzero.
	/// </summary>
	public static bool HasDamage(DamageInfo dmg)
	{
		return dmg != null && (dmg.min != 0f || dmg.max != 0f);
	}

	public void DoDamage(CastData castData, DamageInfo dmg, float shake)
	{
		if (!HasDamage(dmg) || castData.Target == null)
		{
			return;
		}
		// Rolls between min and max only when max exceeds min. Percentage damage is a fraction of
		// max health, so 0.1 on 500 health deals 50. With zero max health the raw fraction is
		// passed on.
		float amount = dmg.min;
		if (dmg.max > dmg.min)
		{
			amount = World.Random.Range(amount, dmg.max);
		}
		if (dmg.percentage)
		{
			float maxHealth = castData.Target.Status.MaxHealth;
			if (maxHealth != 0f)
			{
				amount *= maxHealth;
			}
		}
		DoDamage(castData, amount, dmg.type, shake);
	}

	/// <summary>
	/// Applies the modifier's damage multiplier, then builds AttackData with the death-animation
	/// override. GeneratePosition reads the producer's position, so Producer must be set.
	/// </summary>
	public void DoDamage(CastData castData, float dmgAmount, string dmgType, float shake)
	{
		if (!(castData.Target == null))
		{
			if (castData.Modifier != null)
			{
				dmgAmount *= castData.Modifier.damageMultiplier;
			}
			TileLogger.Log(castData.Producer, () => string.Format("Does {0} damage to {1} {2}", dmgAmount.ToString(), castData.Target, (!castData.Target.Status.Dead) ? string.Empty : "(already dead)"));
			AttackData attackData = new AttackData(castData.Producer, castData.Target, dmgAmount, dmgType, shake);
			attackData.DeathAnimationOverride = castData.DeathAnimationOverride;
			attackData.GeneratePosition();
			attackData.ProduceAttack();
		}
	}
}
