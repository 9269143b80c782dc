using System;
using System.Collections.Generic;
using UnityEngine;
using Bounds = UnityEngine.Bounds;
using com.torvinex.wolf.config;

public class CanvasBackgroundSettings : MonoBehaviour
{

	public float maxZoom;
	public Bounds CameraBounds;

	[SerializeField]
	private GameObject SpawnPrefab;

	private List<GameObject> spawnedEnvironmentalVfx = new List<GameObject>();
	private CanvasConfig canvasConfig;

	void Start()
	{
		if (SpawnPrefab)
		{
			// The spawned prefab is parented before the loop below, so its mesh shadows are turned
			// off as well.
			GameObject go = ResourceLoader.Instantiate(SpawnPrefab) as GameObject;
			go.transform.parent = transform;
		}
		
		//Disable all the mesh shadows as they are not compatible with multi-scene spawning
		MeshRenderer[] renderers = GetComponentsInChildren<MeshRenderer>();
		foreach (MeshRenderer mr in renderers)
		{
			mr.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
		}

		SetLightingQuality();
	}

	public void Setup(CanvasConfig canvas)
	{
		this.canvasConfig = canvas;

		// Effects are spawned only once; a later Setup with another config keeps the first ones.
		if( this.spawnedEnvironmentalVfx.Count == 0 )
		{
			//no vfx spawned, spawn specific particles first
			this.SpawnEnvironmentalEffectsRandomly(this.canvasConfig.environmentalEffects);
		}
		
	}

	// Leaves the directional light on to avoid any lighting mismatches between canvas and objects.
	private void SetLightingQuality()
	{
		Light[] lights = GetComponentsInChildren<Light>();
		foreach (Light lt in lights)
		{
			lt.shadows = LightShadows.Soft;

			// disable shadows for low quality settings
			if ( (int) WolfDevice.ShadowsLOD == 0
			    || lt.type != LightType.Directional)
			{
				lt.shadows = LightShadows.None;
			}

			//only support directional lights
			if (lt.type != LightType.Directional)
			{
				lt.enabled = false;
			}
		}
	}

	private void SpawnEnvironmentalEffectsRandomly(List<EnvironmentalEffectTemplate> effects)
	{
		// An empty list ends the recursion; each chosen effect then picks one from its own
		// sub-effects.
		if( effects.Count == 0 )
		{
			return;
		}

		// spawnChance acts as the weight for each entry, and Evaluate may pick nothing.
		DropTable<EnvironmentalEffectTemplate> dropTable = new DropTable<EnvironmentalEffectTemplate>(effects, (EnvironmentalEffectTemplate t) => t.spawnChance);
		EnvironmentalEffectTemplate result = dropTable.Evaluate();

		if( result != null )
		{
			//spawn it
			this.SpawnEnvironmentalEffect(result.vfxPrefab);

			//recursively spawn sub vfx
			this.SpawnEnvironmentalEffectsRandomly(result.subEnvironmentalEffects);
		}

	}

	private void SpawnEnvironmentalEffect(UnityAsset asset)
	{
		//spawn the things
		if (asset != null)
		{
			UnityEngine.Object resByName = ResourceLoader.Instance.Load(asset);
			if(resByName != null)
			{
				GameObject vfxGo = ResourceLoader.Instantiate(resByName) as GameObject;
				if( vfxGo != null )
				{
					vfxGo.transform.parent = this.transform;
				}
				// Added even when the cast failed, which leaves a null in the list; Destroy on it
				// later has no effect.
				this.spawnedEnvironmentalVfx.Add( vfxGo );
			}
		}
	}

	/// <summary>
	/// Replaces everything spawned so far, including the random effects from Setup.
	/// </summary>
	public void SpawnEnvironmentalEffects(List<UnityAsset> vfxAssets)
	{
		//clear out anything we've spawned
		if( this.spawnedEnvironmentalVfx.Count > 0 )
		{
			foreach( GameObject go in this.spawnedEnvironmentalVfx)
			{
				UnityEngine.Object.Destroy(go);
			}

			this.spawnedEnvironmentalVfx.Clear();
		}


		foreach(UnityAsset currentAsset in vfxAssets)
		{
			this.SpawnEnvironmentalEffect(currentAsset);
		}

	}
}
