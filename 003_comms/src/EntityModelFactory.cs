/*
 * Loads entity and VFX model templates, keys them by resolved asset ID, and has ModelFactory
 * preallocate pooled instances of them. RegisterPreBattle registers global damage VFX, building
 * death effects and the pooled assets nested in defender templates and abilities. RegisterBattle
 * then replaces the attackers' nested VFX under the attack tag. Each registration coroutine clears
 * IsReady while it runs, and every public call checks that flag first, so registrations must not
 * overlap each other or model requests. GetModelForEntity and GetModelForAsset register a missing
 * template on demand, then take an instance from ModelFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf;
using com.torvinex.wolf.config;

/// <summary>
/// Instantiates entity models based on their templates. Maintains object pools of each entity type.
/// </summary>
[RequireComponent(typeof(ModelFactory))]
[RequireComponent(typeof(EntityModelCustomiser))]
public sealed class EntityModelFactory : MonoBehaviour
{
	/// <summary>
	/// Set by the latest Awake, so a second factory replaces the first after only a log message;
	/// cleared again in OnDestroy.
	/// </summary>
	public static EntityModelFactory Instance { get; private set; }
	/// <summary>
	/// False while a registration coroutine runs; methods guarded by AssertIsReady return early or
	/// return null during that time.
	/// </summary>
	public bool IsReady { get; private set; }

	/// <summary>
	/// Marks entries registered for the attacking side, so RegisterBattle can drop the previous
	/// attackers' entries before adding new ones.
	/// </summary>
	private const string ATTACK_TAG = "attack";

	private ModelFactory modelFactory;
	/// <summary>
	/// Keyed by resolved asset ID rather than by template, so templates that resolve to the same
	/// prefab share one entry; the first registration for an ID wins.
	/// </summary>
	private Dictionary<string, PoolEntry> assetIdToModelTemplates;
	
	/// <summary>
	/// Settings held until AllocateModels passes them to ModelFactory.AllocateModels.
	/// </summary>
	private struct PoolEntry
	{
		public GameObject modelTemplate;
		public int poolSize;
		public string tag;
		/// <summary>
		/// Grow for entries from the template overload of RegisterModelTemplate, ReturnNothing for
		/// entries from the asset overload.
		/// </summary>
		public Pool.EEmptyPoolPolicy emptyPoolPolicy;
		/// <summary>
		/// Passed to ModelFactory for pooled instances; the VFX registrations pass
		/// PooledVFXConstructor.
		/// </summary>
		public Action<PooledObject> pooledInstanceConstructor;
	}

	private void Awake()
	{
		assetIdToModelTemplates = new Dictionary<string, PoolEntry>();
		modelFactory = GetComponent<ModelFactory>();

		if (Instance != null)
			Debug.Log("EntityModelFactory: Detected another EntityModelFactory. Only one instance is allowed!");
		Instance = this;
		IsReady = true;
	}

	public Coroutine RegisterPreBattle(TileWorld tileWorld)
	{
		return StartCoroutine(RegisterPreBattle_Coroutine(tileWorld));
	}

	public Coroutine RegisterBattle(TileWorld tileWorld)
	{
		return StartCoroutine(RegisterBattle_Coroutine(tileWorld));
	}

	private IEnumerator RegisterPreBattle_Coroutine(TileWorld tileWorld)
	{
		if (!AssertIsReady())
			yield break;

		// Cleared before any work, so requests made while templates load and allocate are refused
		// by AssertIsReady.
		IsReady = false;

		LoadTimeTracker.StartDebugRecord("RegisterPreBattle", false);

		RegisterGlobalVFX();
		RegisterDefenderEntities(tileWorld);
		// Waits for allocation of every entry in the dictionary, including entries left from
		// earlier calls that were not yet allocated.
		yield return StartCoroutine(AllocateModels());

		LoadTimeTracker.EndDebugRecord("RegisterPreBattle");

		IsReady = true;
	}

	private IEnumerator RegisterBattle_Coroutine(TileWorld tileWorld)
	{
		if (!AssertIsReady())
			yield break;

		IsReady = false;

		LoadTimeTracker.StartDebugRecord("RegisterBattle", false);

		RegisterAttackerEntities(tileWorld);
		yield return StartCoroutine(AllocateModels());

		LoadTimeTracker.EndDebugRecord("RegisterBattle");

		IsReady = true;
	}

	private bool AssertIsReady()
	{
		if (!IsReady)
		{
			Logger.Error(LogChannel.VERSUS_INIT, "EntityModelFactory cannot be used until it's ready. (i.e.: RegisterPreBattle and RegisterBattle must NOT be in progress)");
			return false;
		}

		return true;
	}

	private IEnumerator AllocateModels()
	{
		foreach (PoolEntry entry in assetIdToModelTemplates.Values)
		{
			// Skips templates ModelFactory already allocated and entries with pool size zero, such
			// as those added by the template overload; those are not preallocated here.
			if (!modelFactory.IsModelAllocated(entry.modelTemplate) && entry.poolSize > 0)
				yield return modelFactory.AllocateModels(entry.modelTemplate, entry.poolSize, entry.tag, entry.emptyPoolPolicy, entry.pooledInstanceConstructor);
		}
	}

	/// <summary>
	/// Pool sizes found in defender primary abilities go into the same PoolSizeByAsset that the
	/// nested template search adds to, so both sets are registered together at the end.
	/// </summary>
	private void RegisterDefenderEntities(TileWorld tileWorld)
	{
		var poolsByAsset = new PoolSizeByAsset();

		foreach (TileEntity entity in tileWorld.Entities.Entities)
		{
			EntityTemplate entityTemplate = entity.Template;
			FactionConfig factionConfig = entity.Owner.Faction;

			if (entity.Abilities != null && entity.Abilities.PrimaryAbility != null)
				PooledAssetFinder.FindNestedPooledAssets(entity.Abilities.PrimaryAbility, poolsByAsset);

			// Violating SRP all over the place to support the hacked destruction VFX :-/
			if (entityTemplate is BuildingTemplate && ((BuildingTemplate)entityTemplate).fxGroup != null)
			{
				// A building's death effect gets one pooled instance and an empty tag, so
				// ClearForTag(ATTACK_TAG) leaves it in place.
				RegisterModelTemplate(((BuildingTemplate)entityTemplate).fxGroup.onDeath, poolSize: 1, tag: string.Empty);
			}
		}

		RegisterNestedVFXForEntities(tileWorld.Entities.Entities.Select(a=>a.Template), string.Empty, poolsByAsset);
	}

	private void RegisterAttackerEntities(TileWorld tileWorld)
	{
		// Removes entries from a previous battle's attackers; defender and global entries carry a
		// different tag and stay.
		ClearForTag(ATTACK_TAG);
		
		List<TroopTemplate> attackingTroops = new List<TroopTemplate>();		
		foreach (TroopShuttle shuttle in tileWorld.AttackerState.Shuttles)
		{
			attackingTroops.AddRange(shuttle.GetTroops());
		}
		
		foreach (var template in attackingTroops)
		{
			if (template == null)
				continue;
			
			RegisterNestedVFXForEntities(attackingTroops.Select(t=>t as EntityTemplate), ATTACK_TAG);
		}
	}

	private void RegisterGlobalVFX()
	{
		// Each global damage effect is registered only when configured, with its pool size read
		// from config through ConfigUtils.GetPoolSize.
		if (Config.Shared.globals.buildingDamage != null)
		{
			RegisterModelTemplate(
				Config.Shared.globals.buildingDamage, 
				ConfigUtils.GetPoolSize(Config.Shared.globals.buildingDamagePool),
				pooledInstanceConstructor: PooledVFXConstructor
				);
		}

		if (Config.Shared.globals.troopDamage != null)
		{
			RegisterModelTemplate(
				Config.Shared.globals.troopDamage,
				ConfigUtils.GetPoolSize(Config.Shared.globals.troopDamagePool),
				pooledInstanceConstructor: PooledVFXConstructor
				);
		}
	}

	private void RegisterNestedVFXForEntities(IEnumerable<EntityTemplate> entities, string tag, PoolSizeByAsset poolsByAsset = null)
	{
		// Without a supplied collection a fresh one is used; with one, the assets already in it
		// are registered as well.
		PoolSizeByAsset p = poolsByAsset ?? new PoolSizeByAsset();
		PooledAssetFinder.FindNestedPooledAssets(entities, p);

		foreach (var pair in p)
		{
			RegisterModelTemplate(pair.Key, pair.Value, tag:tag, pooledInstanceConstructor: PooledVFXConstructor);
		}
	}

	private void PooledVFXConstructor(PooledObject pooled)
	{
		// Gives each pooled VFX instance a VFXResetter component.
		pooled.gameObject.AddComponent<VFXResetter>();
	}
    
    /// <summary>
    /// Starts from the template's prefab ID and replaces it with the faction-specific ID when
    /// FactionUtils.ResolveId returns one; this ID is the dictionary key everywhere, including
    /// ClearForEntity.
    /// </summary>
    static string GetUnityAssetId(EntityTemplate template, FactionConfig factionConfig)
    {
		string id = template.entityTemplateTO.prefab;
		string fwid = FactionUtils.ResolveId(template.factionPrefab, factionConfig);

		if (fwid != null)
			id = fwid;
		
		return id;
    }
    
	static UnityAsset GetUnityAsset(EntityTemplate template, FactionConfig factionConfig)
	{
		string id = GetUnityAssetId(template, factionConfig);
		return Config.SharedBaked.GetUnityAssetById(id);
	}

	private GameObject GetModelGameObject(EntityTemplate template, FactionConfig faction)
	{
		UnityAsset asset = GetUnityAsset(template, faction);
		GameObject model = GetModelGameObject(asset);

		if (model == null)
			Logger.Warn(string.Format("Cannot load model '{0}' for entity {1}", template.prefab.path, ConfigUtils.GetId(template)));
		
		return model;
	}

	private GameObject GetModelGameObject(UnityAsset asset)
	{
		// A null asset yields the shared blank dummy, and an asset that fails to load as a
		// GameObject yields LoadDummyModel's fallback, so both cases give a placeholder rather
		// than failing.
		if (asset != null)
		{
			var go = ResourceLoader.Instance.Load(asset) as GameObject;
			if (go == null)
			{
				Logger.Warn(string.Format("Cannot load asset {0}", asset.id));
				return LoadDummyModel();
			}

			return go;
		}
		return BlankDummy;
	}

	private void ClearForTag(string tag)
	{
		Clear(a=>a.Value.tag == tag);
	}

	// Clear them if the user quits while loading models.
	public void ClearForEntity(EntityTemplate template, FactionConfig faction)
	{
		if (!AssertIsReady())
			return;

		Clear(a=>a.Key == GetUnityAssetId(template, faction) );
	}

	/// <summary>
	/// Keys and templates are gathered first and removed after the loop, because removing from a
	/// Dictionary while enumerating it throws InvalidOperationException; each matching template is
	/// destroyed, then cleared from ModelFactory.
	/// </summary>
	private void Clear(System.Predicate<KeyValuePair<string,PoolEntry>> predicate)
	{
		var go = new List<GameObject>();
		var names = new List<string>();
		foreach (var pair in assetIdToModelTemplates)
		{
			if(predicate(pair))
			{
				names.Add(pair.Key);
				go.Add(pair.Value.modelTemplate);
				Destroy(pair.Value.modelTemplate);
			}				
		}

		names.ForEach(a=>assetIdToModelTemplates.Remove(a));
		foreach (GameObject current in go)
		{
			modelFactory.Clear(current);
		}
	}

	private void RegisterModelTemplates<T>(ICollection<T> templates, int poolSize = 0, FactionConfig faction = null, string tag = "") where T : EntityTemplate
	{
		foreach (EntityTemplate template in templates)
		{
			RegisterModelTemplate(template, poolSize, faction, tag);
		}
	}

	// Asset ID is used as the key because each template might have a different faction ref
	private void RegisterModelTemplate(EntityTemplate template, int poolSize = 0, FactionConfig faction = null, string tag = "")
	{
		// An existing entry for this ID is left untouched; a new entry stores only the model and
		// the Grow policy.
		string assetId = GetUnityAssetId(template, faction);
		if (!assetIdToModelTemplates.ContainsKey(assetId))
		{
			GameObject modelGameObject = GetModelGameObject(template, faction);
			var entry = new PoolEntry {modelTemplate = modelGameObject, emptyPoolPolicy = Pool.EEmptyPoolPolicy.Grow};

			assetIdToModelTemplates.Add(assetId, entry);
		}
	}

	private void RegisterModelTemplate(UnityAsset asset, int poolSize, string tag="", Action<PooledObject> pooledInstanceConstructor = null)
	{
		// A null asset is not registered. The model is loaded before the key check, and when the
		// ID already exists the new entry is discarded, keeping the earlier pool size, tag and
		// constructor.
		if (asset == null)
			return;

		GameObject modelGameObject = GetModelGameObject(asset);
		var entry = new PoolEntry {
			modelTemplate = modelGameObject,
			poolSize = poolSize,
			emptyPoolPolicy = Pool.EEmptyPoolPolicy.ReturnNothing,
			pooledInstanceConstructor = pooledInstanceConstructor
		};


		string assetId = asset.id;
		if (!assetIdToModelTemplates.ContainsKey(assetId))
			assetIdToModelTemplates.Add(assetId, entry);
	}

	public Model GetModelForEntity(TileEntity owner)
	{
		if (!AssertIsReady())
			return null;
		
		string assetId = GetUnityAssetId(owner.Template, owner.Owner.Faction);

		Model model = null;

		// A missing entry is registered on demand so the indexer below finds it; this path uses
		// the template overload, so the new entry has pool size zero.
		if (!assetIdToModelTemplates.ContainsKey(assetId))
		{
			RegisterModelTemplate(owner.Template, 1, owner.Owner.Faction, string.Empty);
		}

		// ModelFactory places the instance at the entity's view position; it is activated only
		// when non-null.
		model = modelFactory.GetModel(assetIdToModelTemplates[assetId].modelTemplate, owner.ViewPosition);
		if(model!=null) model.gameObject.SetActive(true);
		
		return model;
	}

	public Model GetModelForAsset(UnityAsset asset, Vector3? position = null)
	{
		if (!AssertIsReady())
			return null;

		Model model = null;
		if (asset != null)
		{
			string assetId = asset.id;

			if (!assetIdToModelTemplates.ContainsKey(assetId))
			{
				// Registered on demand with pool size 1 and the ReturnNothing policy.
				RegisterModelTemplate(asset, 1);
			}

			model = modelFactory.GetModel(assetIdToModelTemplates[assetId].modelTemplate, position);
			if(model!=null) model.gameObject.SetActive(true);
		}
		
		return model;
	}

	private GameObject LoadDummyModel()
	{
		// GreyBox from Resources when the greybox fallback feature is on, otherwise the shared
		// blank dummy.
		if (GameFeatures.Instance.Display_GreyBoxFallback)
		{
			return (GameObject)Resources.Load("fallbacks/GreyBox");
		}
		return BlankDummy;

	}

	private GameObject _blankDummy = null;
	private GameObject BlankDummy
	{
		get
		{
			// Unity's overloaded bool check is also false for a destroyed object, so a destroyed
			// dummy is recreated on next access.
			if (!_blankDummy)
			{
				_blankDummy = new GameObject("DummyModel");
			}
			return _blankDummy;
		}
	}

	private void OnDestroy()
	{
		Instance = null;
	}
}
