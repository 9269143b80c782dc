/*
 * Walks entity, ability, effect and feedback templates recursively and collects the overlay and
 * VFX assets they reference into a PoolSizeByAsset, keeping the largest pool size requested for
 * each asset. A HashSet of visited template objects is passed through every overload, so a shared
 * or cyclic reference is expanded only once and the recursion ends. The public entry points each
 * start a fresh visited set. The dictionary passed in can be reused across calls, and it only
 * gains entries or raises counts.
 */
using System.Collections.Generic;

using com.torvinex.wolf.config;

public static class PooledAssetFinder
{
	/// <summary>
	/// Entry point for a batch of entities; deduplication lasts only for this call.
	/// </summary>
	public static void FindNestedPooledAssets(IEnumerable<EntityTemplate> entities, PoolSizeByAsset poolsByAsset)
	{
		FindNestedPooledAssets(entities, poolsByAsset, new HashSet<object>());
	}

	public static void FindNestedPooledAssets(AbilityTemplate abilityTemplate, PoolSizeByAsset poolsByAsset)
	{
		FindNestedPooledAssets(abilityTemplate, poolsByAsset, new HashSet<object>());
	}

	/// <summary>
	/// Covers what every entity owns, then the extra data that only buildings (damage FX) and
	/// troops (entrance and anti-troop abilities) carry.
	/// </summary>
	static private void FindNestedPooledAssets(EntityTemplate entityTemplate, PoolSizeByAsset poolsByAsset, HashSet<object> processedObjects)
	{
		if (CheckIfContainedOrAdd(processedObjects, entityTemplate))
			return;

		//Assets contained in an entity:
		FindNestedPooledAssets(entityTemplate.abilities, poolsByAsset, processedObjects);
		FindNestedPooledAssets(entityTemplate.abilitiesOnDestroy, poolsByAsset, processedObjects);
		FindNestedPooledAssets(entityTemplate.passiveEffects, poolsByAsset, processedObjects);

		BuildingTemplate buildingTemplate = entityTemplate as BuildingTemplate;
		if(buildingTemplate != null && buildingTemplate.fxGroup != null)
		{
			UpdatePools(poolsByAsset, buildingTemplate.fxGroup.onDamage, buildingTemplate.fxGroup.onDamagePool);
		}

		TroopTemplate troop = entityTemplate as TroopTemplate;
		if(troop != null)
		{
			FindNestedPooledAssets(troop.abilityAfterEntrance, poolsByAsset, processedObjects);
			FindNestedPooledAssets(troop.abilitiesVsEnemyTroops, poolsByAsset, processedObjects);
		}
	}

	/// <summary>
	/// The cast overlay is recorded before descending, and the feedback group, spawned troops,
	/// projectiles, child abilities and effects are then walked in turn.
	/// </summary>
	public static void FindNestedPooledAssets(AbilityTemplate abilityTemplate, PoolSizeByAsset poolsByAsset, HashSet<object> processedObjects)
	{
		if (CheckIfContainedOrAdd(processedObjects, abilityTemplate))
			return;

		//Assets contained in an ability:
		UpdatePools(poolsByAsset, abilityTemplate.castOverlay, abilityTemplate.castOverlayPool);
		FindNestedPooledAssets(abilityTemplate.feedbackGroup, poolsByAsset, processedObjects);
		FindNestedPooledAssets(abilityTemplate.spawnTroops, poolsByAsset, processedObjects);
		FindNestedPooledAssets(abilityTemplate.spawnProjectiles, poolsByAsset, processedObjects);
		FindNestedPooledAssets(abilityTemplate.childAbilities, poolsByAsset, processedObjects);
		FindNestedPooledAssets(abilityTemplate.effects, poolsByAsset, processedObjects);
	}

	/// <summary>
	/// Each optional effect part is checked for null before its nested abilities or effects are
	/// followed.
	/// </summary>
	static private void FindNestedPooledAssets(EffectTemplate effectTemplate, PoolSizeByAsset poolsByAsset, HashSet<object> processedObjects)
	{
		if (CheckIfContainedOrAdd(processedObjects, effectTemplate))
			return;

		//Assets contained in an effect:
		UpdatePools(poolsByAsset, effectTemplate.overlay, effectTemplate.overlayPool);

		if (effectTemplate.abilityOnDestroyEffect != null)
			FindNestedPooledAssets(effectTemplate.abilityOnDestroyEffect.abilities, poolsByAsset, processedObjects);

		if (effectTemplate.abilityOnHealthEffect != null)
		{
			FindNestedPooledAssets(effectTemplate.abilityOnHealthEffect.abilities, poolsByAsset, processedObjects);
			FindNestedPooledAssets(effectTemplate.abilityOnHealthEffect.abilityFromParent, poolsByAsset, processedObjects);
			FindNestedPooledAssets(effectTemplate.abilityOnHealthEffect.abilityToParent, poolsByAsset, processedObjects);
		}

		if (effectTemplate.areaEffect != null)
			FindNestedPooledAssets(effectTemplate.areaEffect.effect, poolsByAsset, processedObjects);

		if (effectTemplate.bombRunnerEffect != null)
			FindNestedPooledAssets(effectTemplate.bombRunnerEffect.activeEffects, poolsByAsset, processedObjects);

		if (effectTemplate.disruptEffect != null)
			FindNestedPooledAssets(effectTemplate.disruptEffect.abilitiesOnFinish, poolsByAsset, processedObjects);

		if (effectTemplate.elementalEffect != null)
		{
			FindNestedPooledAssets(effectTemplate.elementalEffect.fullManaDeathAbility, poolsByAsset, processedObjects);
			FindNestedPooledAssets(effectTemplate.elementalEffect.fullManaEffect, poolsByAsset, processedObjects);
			FindNestedPooledAssets(effectTemplate.elementalEffect.normalManaDeathAbility, poolsByAsset, processedObjects);
		}
	}

	static public void FindNestedPooledAssets(FeedbackGroup group, PoolSizeByAsset poolsByAsset, HashSet<object> processedObjects)
	{
		if (CheckIfContainedOrAdd(processedObjects, group))
			return;

		//Assets contained in a feedback group:
		foreach (FeedbackItem item in group.feedbacks)
			UpdatePools(poolsByAsset, item.vfx, item.vfxPool);
	}

	static private void FindNestedPooledAssets(List<AbilityTemplate> abilities, PoolSizeByAsset poolsByAsset, HashSet<object> processedObjects)
	{
		foreach (AbilityTemplate t in abilities)
			FindNestedPooledAssets(t, poolsByAsset, processedObjects);
	}

	static private void FindNestedPooledAssets(List<EffectTemplate> effects, PoolSizeByAsset poolsByAsset, HashSet<object> processedObjects)
	{
		foreach (EffectTemplate t in effects)
			FindNestedPooledAssets(t, poolsByAsset, processedObjects);
	}

	static private void FindNestedPooledAssets(List<TroopTemplate> entities, PoolSizeByAsset poolsByAsset, HashSet<object> processedObjects)
	{
		foreach (TroopTemplate t in entities)
			FindNestedPooledAssets(t, poolsByAsset, processedObjects);
	}

	static private void FindNestedPooledAssets(List<ProjectileTemplate> projectiles, PoolSizeByAsset poolsByAsset, HashSet<object> processedObjects)
	{
		// Projectile VFX are recorded on every visit, before the projectile passes through the
		// visited guard. The spawn, hit and per-faction prefabs all share the projectile's single
		// vfxPool setting.
		foreach (ProjectileTemplate t in projectiles)
		{
			UpdatePools(poolsByAsset, t.spawnVfx, t.vfxPool);
			UpdatePools(poolsByAsset, t.hitVfx, t.vfxPool);
			foreach (var factionPref in t.spawnVFXFactionPrefab) {
				UpdatePools(poolsByAsset, factionPref.prefab, t.vfxPool);
			}
			foreach (var factionPref in t.hitVFXFactionPrefab) {
				UpdatePools(poolsByAsset, factionPref.prefab, t.vfxPool);
			}
			// Hands the projectile to the matching single-template overload, which skips it if it
			// was already seen.
			FindNestedPooledAssets(t, poolsByAsset, processedObjects);
		}
	}

	static public void FindNestedPooledAssets(IEnumerable<EntityTemplate> entities, PoolSizeByAsset poolsByAsset, HashSet<object> processedObjects)
	{
		foreach (EntityTemplate e in entities)
			FindNestedPooledAssets(e, poolsByAsset, processedObjects);
	}

	/// <summary>
	/// Takes the maximum, not the sum. If one asset is reached with pool sizes 3, then 5, then 2,
	/// the stored value becomes 3, then 5, and stays 5. A missing asset, a missing pool config or a
	/// computed size of 0 leaves the dictionary untouched.
	/// </summary>
	static private void UpdatePools(PoolSizeByAsset poolsByAsset, UnityAsset asset, AssetPoolConfig pool)
	{
		if (asset == null || pool == null)
			return;
		int poolsize = ConfigUtils.GetPoolSize(pool);
		if (poolsize == 0)
			return;

		// check if there's an existing item for the asset
		int count = 0;
		if (!poolsByAsset.TryGetValue(asset, out count))
		{
            poolsByAsset.Add(asset, poolsize);
		}
		else if (poolsize > count)
		{
			// make sure the largest count is used to preallocate the caches
			poolsByAsset[asset] = poolsize;
		}
	}

	/// <summary>
	/// Checks if an object has already been processed and either adds the item to the hashset or not,
	/// depending on whether it existed in the hashset before.
	/// </summary>
	/// <returns>True if the object existed in the hash set</returns>
	static private bool CheckIfContainedOrAdd(HashSet<object> hashset, object obj)
	{
		// Null counts as already processed, which lets every caller pass optional templates
		// without a null check.
		if (obj == null || hashset.Contains(obj))
			return true;

		hashset.Add(obj);
		return false;
	}
}
