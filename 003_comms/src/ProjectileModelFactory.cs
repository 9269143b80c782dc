/*
 * Hands out pooled projectile instances, with one growing pool per projectile template id. Each
 * pool is built from a prefab cached by asset id. Each instance is given a Model and a VFXResetter
 * when created, recorded with its view components, and deactivated on release.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class ProjectileModelFactory : MonoBehaviour
{
	public struct PooledProjectile
	{
		public Model Model;
		public ViewComponent[] ViewComponents;
	}

	private Dictionary<GameObject, PooledProjectile> pooledProjectilesByObject = new Dictionary<GameObject, PooledProjectile>();
	private Dictionary<string, Pool> projectilePoolsById = new Dictionary<string, Pool>();
	private Dictionary<string, GameObject> cachedPrefabsById = new Dictionary<string, GameObject>();

	public static ProjectileModelFactory Instance { get; private set; }

	private void Awake()
	{
		// The most recently awoken factory becomes Instance.
		Instance = this;
	}

	public PooledProjectile Get(com.torvinex.wolf.config.ProjectileTemplate projectile, System.Action<GameObject> constructor)
	{
		// Cache projectile pool by ID
		Pool pool;
		if (!projectilePoolsById.TryGetValue(projectile.id, out pool))
		{
			GameObject prefab = null;
			com.torvinex.wolf.config.UnityAsset asset = EntityConfigUtils.ResolvePrefabAsset(projectile);
			if (!cachedPrefabsById.TryGetValue(asset.id, out prefab))
			{
				prefab = ResourceLoader.Instance.Load<GameObject>(asset);
				cachedPrefabsById[asset.id] = prefab;
			}
			pool = Pool.Create(prefab, transform);
			pool.name = projectile.id;
			pool.EmptyPoolPolicy = Pool.EEmptyPoolPolicy.Grow;
			pool.SmoothGrowth = true;
			// This closure captures the constructor from the first Get for this id. Later calls
			// with another constructor do not affect instances of this pool.
			pool.Constructor = instance =>
			{
				instance.OnReleased += inst => inst.gameObject.SetActive(false);
				Model model = instance.gameObject.AddComponent<Model>();
				model.gameObject.AddComponent<VFXResetter>();
				if (constructor != null) constructor(instance.gameObject);
				pooledProjectilesByObject.Add(instance.gameObject,
				                              new PooledProjectile {Model = model,
				                              	ViewComponents = instance.GetComponentsInChildren<ViewComponent>()});
				instance.gameObject.SetActive(false);
			};
			projectilePoolsById.Add(projectile.id, pool);
		}

		GameObject instanceObj = pool.Get().gameObject;
		// The lookup relies on the pool's constructor having registered every instance the pool
		// creates.
		return pooledProjectilesByObject[instanceObj];
	}
}
