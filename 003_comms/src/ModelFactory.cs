/*
 * Pools instances of model templates and bakes their meshes into batch objects. AllocateModels
 * builds one pool per template asynchronously. It gives each instance a Model and a release
 * handler, bakes the instances, then parks them offscreen and inactive. GetModel hands out a
 * pooled instance while any are left. Otherwise it clones the template when the template has no
 * pool or its pool may grow. Clear destroys the pool and batches of matching templates and drops
 * the entries from both dictionaries, which are added and removed together.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public sealed class ModelFactory : MonoBehaviour
{
	/// <summary>
	/// Both dictionaries hold the same template keys, because Clear reads templatesToBatches with
	/// keys taken from templatesToPools.
	/// </summary>
	private Dictionary<GameObject, Pool> templatesToPools;
	private Dictionary<GameObject, GameObject[]> templatesToBatches;
	private MeshBaker meshBaker;
	private Transform batchesNode;
	private Transform poolsNode;

	private bool isAllocating;

	private void Awake()
	{
		templatesToPools = new Dictionary<GameObject, Pool>(50);
		templatesToBatches = new Dictionary<GameObject, GameObject[]>(50);
		meshBaker = new MeshBaker();
		batchesNode = new GameObject("Batches").transform;
		batchesNode.parent = transform;
		poolsNode = new GameObject("Pools").transform;
		poolsNode.parent = transform;
		meshBaker.AttributesToBake = MeshBaker.Attributes.UV;
		meshBaker.AttributesToBake |= MeshBaker.Attributes.Normal;
	}

	public Model GetModel(GameObject template, Vector3? pos = null)
	{
		Model instance = null;
		Pool pool;
		// Example: a pool with 0 instances left and the Grow policy falls through to cloning.
		// Under any other policy the result is null.
		if (templatesToPools.TryGetValue(template, out pool) && pool.NumInstancesLeft > 0)
		{
			var pooledInstance = pool.Get();
			ReactivatePooledModel(pooledInstance);
			instance = pooledInstance.GetComponent<Model>();
			if (pos.HasValue) pooledInstance.transform.position = pos.Value;
		}
		else
		{
			bool shouldGrow = pool == null || pool.EmptyPoolPolicy == Pool.EEmptyPoolPolicy.Grow;
			if (shouldGrow)
			{
				// The clone is not a pooled object, so it never returns to a pool. It keeps the
				// template's rotation and is placed at the origin when no position is given.
				GameObject clone = (GameObject)Object.Instantiate(template, pos.HasValue ? pos.Value : Vector3.zero, template.transform.rotation);
				clone.transform.parent = transform;
				instance = clone.AddComponent<Model>();
			}
		}
		return instance;
	}

	public Coroutine AllocateModels(GameObject template, int count, string poolTag, Pool.EEmptyPoolPolicy emptyPoolPolicy = Pool.EEmptyPoolPolicy.Grow, System.Action<PooledObject> pooledInstanceConstructor = null)
	{
		return StartCoroutine(AllocateModels_Coroutine(template, count, poolTag, emptyPoolPolicy, pooledInstanceConstructor));
	}

	private IEnumerator AllocateModels_Coroutine(GameObject template, int count, string poolTag, Pool.EEmptyPoolPolicy emptyPoolPolicy, System.Action<PooledObject> pooledInstanceConstructor)
	{
		// With pooling off, nothing is allocated and GetModel always clones.
		if (!GameFeatures.Instance.Display_UsePooling)
		{
			yield break;
		}

		// One flag covers the whole factory, so a second call is rejected even when it is for a
		// different template.
		if (isAllocating)
		{
			Logger.Error(Area.MESH | Area.COROUTINE, "You must wait for AllocateModels to finish before calling it again");
			yield break;
		}

		if (count <= 0)
		{
			Logger.Error(Area.MESH | Area.COROUTINE, "ModelFactory.AllocateModels: Count must be greater than 0");
			yield break;
		}

		// Example: 10 already allocated and 5 requested skips the work. A request for 20 clears
		// the old pool and batches and builds a new pool of 20.
		int existingCount = GetCountAllocatedForModel(template);
		if (existingCount >= count)
		{
			Logger.Debug(string.Format("ModelFactory.AllocateModels: Models for '{0}' are already allocated with higher count. Skipping.", template.name));
			yield break;
		}

		Clear(template);

		isAllocating = true;
		List<GameObject> instances = new List<GameObject>();
		Pool pool = Pool.Create(template, poolsNode);
		pool.EmptyPoolPolicy = emptyPoolPolicy;
		// Runs for each instance the pool creates. It collects the instance for baking and makes a
		// release move it offscreen and deactivate it.
		pool.Constructor = (instance) =>
		{
			instance.gameObject.AddComponent<Model>();
			instance.OnReleased += DeactivatePooledModel;
			instances.Add(instance.gameObject);
			if (pooledInstanceConstructor != null) pooledInstanceConstructor(instance);
		};

		yield return pool.AllocateAsync(count);
		AppendTagToName(pool, poolTag);
		// The pool is registered only after allocation finishes, so GetModel calls made during
		// allocation clone instead.
		templatesToPools.Add(template, pool);

		// Baking happens before the instances are deactivated below.
		GameObject[] batches = meshBaker.Bake(instances);
		foreach (GameObject batch in batches)
		{
			AppendTagToName(batch, poolTag);
			batch.transform.parent = batchesNode;
		}
		templatesToBatches.Add(template, batches);

		foreach (GameObject instance in instances)
		{
			DeactivatePooledModel(instance.GetComponent<PooledObject>());
		}

		isAllocating = false;
	}

	public void Clear(string tag)
	{
		Clear(a => MatchesTag(templatesToPools[a], tag));
	}

	public void Clear(GameObject template)
	{
		Clear(a => a == template);
	}

	/// <summary>
	/// Matching keys are collected first, because a dictionary cannot be modified while it is being
	/// enumerated.
	/// </summary>
	private void Clear(System.Predicate<GameObject> predicate)
	{
		List<GameObject> templatesToRemove = new List<GameObject>();
		foreach (var templateToPoolPair in templatesToPools)
		{
			Pool pool = templateToPoolPair.Value;
			if (predicate(templateToPoolPair.Key))
			{
				foreach (GameObject batch in templatesToBatches[templateToPoolPair.Key])
				{
					Object.Destroy(batch);
				}
				Object.Destroy(pool.gameObject);
				templatesToRemove.Add(templateToPoolPair.Key);
			}
		}
		templatesToRemove.ForEach(a =>
		{
			templatesToPools.Remove(a);
			templatesToBatches.Remove(a);
		});
	}

	private bool MatchesTag(Object element, string tag)
	{
		// Matches against the decimal hash suffix added by AppendTagToName. For example, a tag
		// hashing to 42 turns "Pool" into "Pool42", and the check is EndsWith("42").
		string tagHash = tag.GetHashCode().ToString();
		return element.name.EndsWith(tagHash);
	}

	private void AppendTagToName(Object element, string poolTag)
	{
		// A null or empty tag leaves the name unchanged, so such pools match no tag in
		// Clear(string).
		if (!string.IsNullOrEmpty(poolTag))
		{
			element.name += poolTag.GetHashCode();
		}
	}

	private void ReactivatePooledModel(PooledObject instance)
	{
		instance.gameObject.SetActive(true);

		var animators = instance.GetComponentsInChildren<Animation>();

		foreach (var animator in animators)
		{
			animator.enabled = true;
		}
	}

	private void DeactivatePooledModel(PooledObject instance)
	{
		// Moves the instance offscreen and disables its Animation components before deactivating
		// it.
		instance.transform.position = Constants.OFFSCREEN_LOCATION;

		var animators = instance.GetComponentsInChildren<Animation>();

		foreach (var animator in animators)
		{
			animator.enabled = false;
		}

		instance.gameObject.SetActive(false);
	}

	public bool IsModelAllocated(GameObject template)
	{
		// A null template returns false instead of reaching the dictionary lookup.
		return template && templatesToPools.ContainsKey(template);
	}

	public int GetCountAllocatedForModel(GameObject template)
	{
		int existingCount = 0;
		Pool pool;
		// Returns the pool's Count, or 0 when the template has no pool.
		if (templatesToPools.TryGetValue(template, out pool))
		{
			existingCount = pool.Count;
		}

		return existingCount;
	}
}
