/*
 * Renders a building template into a square render texture for use as a UI portrait. LoadInto
 * starts a coroutine that spaces renders at least 0.1 seconds apart, picks a texture size from the
 * sprite and calls Generate. Generate instantiates a fresh portrait-maker object, fills it with
 * the model through PopulateForTemplate, renders its camera once into the texture and destroys the
 * object again. The last render time is static, so every portrait load shares one throttle.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using com.torvinex.wolf.config;

using UnityEngine;
using Object=UnityEngine.Object;


public class BuildingPortraitMaker : MonoBehaviour {
	/// <summary>
	/// Minimum number of seconds between two renders started through LoadIntoCoroutine.
	/// </summary>
	private const float LOAD_MIN_PERIOD = 0.1f;
	/// <summary>
	/// Time.time of the last render that started, shared by every waiting coroutine.
	/// </summary>
	private static float lastLoadTime;

	[UnityEngine.SerializeField]
	private Camera cam;
	
	void Start () {
	}
	
	/// <summary>
	/// A template whose first shuttle entry has a shuttle template is shown as that shuttle at 0.3
	/// scale, with no view component and no camera facing. Otherwise the building prefab is used,
	/// replaced by the faction variant when one resolves for the current profile. With no prefab,
	/// an empty GameObject is created instead.
	/// </summary>
	void PopulateForTemplate(BuildingTemplate template) {
		var pos = Vector3.zero;
		var rot = Quaternion.identity;
		var scale = Vector3.one;
		
		GameObject go = null;
		UnityAsset prefab = template.prefab;
		
		// Test if it is a shuttle and ignore rotation in that case
		bool ignoreRotation = false;
		
		var user = Session.Instance.Profile;
		if(template.providesShuttles != null && template.providesShuttles.Count > 0) {
			var shuttleTemplate = template.providesShuttles[0];
			if(shuttleTemplate != null && shuttleTemplate.shuttleTemplate != null) {
				ignoreRotation = true;
				scale = new Vector3(0.3f, 0.3f, 0.3f);
				
				prefab = shuttleTemplate.shuttleTemplate.prefab;
				
				if(user != null && user.Faction != null) {
					UnityAsset asset = FactionUtils.Resolve(shuttleTemplate.shuttleTemplate.factionPrefab, user.Faction.Faction);
					if(asset != null)
						prefab = asset;
				}
				
				// Load prefab directly for shuttles
				if(prefab != null) {
					go = ResourceLoader.Instance.Load(prefab) as GameObject;
				}
			}
		}
		
		if(!ignoreRotation && user != null && user.Faction != null) {
			UnityAsset asset = FactionUtils.Resolve(template.factionPrefab, user.Faction.Faction);
			if(asset != null)
				prefab = asset;
		}
		
		if(prefab != null) {
			go = ResourceLoader.Instance.Load(prefab) as GameObject;
		}


		// Load asset from resources.
		GameObject buildingGo = go != null ? ResourceLoader.Instantiate(go) as GameObject : new GameObject();
		
		if(buildingGo != null) {
			buildingGo.transform.parent = transform;
			buildingGo.transform.localPosition = pos;
			buildingGo.transform.localRotation = rot;
			buildingGo.transform.localScale = scale;
			
			// Add BuildingViewComponent manually
			if(!ignoreRotation) {
				BuildingViewComponent viewComponent = buildingGo.AddComponent<BuildingViewComponent>();
				// PrepareForPortrait reaches every component in the hierarchy that defines it, and
				// DontRequireReceiver keeps the call silent when none does.
				buildingGo.BroadcastMessage("PrepareForPortrait", template, SendMessageOptions.DontRequireReceiver);
				
				// Do not inject view properties in case of shuttles.
				if(viewComponent != null) {
					viewComponent.FaceToCamera(cam);
				}
			}

			// Every child, inactive ones included, is moved to this object's layer so the whole
			// model sits on the same layer as the portrait rig.
			int layer = gameObject.layer;
			Transform[] childGOs = buildingGo.GetComponentsInChildren<Transform>(true);
			for(int i = 0; i < childGOs.Length; i++) {
				childGOs[i].gameObject.layer = layer;
			}
		}
	}
	
	public static void LoadInto(UISprite sprite, BuildingTemplate template) {
		ResourceLoader.Instance.StartCoroutine(LoadIntoCoroutine(sprite, template));
	}
	
	public static IEnumerator LoadIntoCoroutine(UISprite sprite, BuildingTemplate template) {
		// Coroutines resumed in the same frame see the time set by whichever one ran first and
		// keep waiting, so queued portraits render about one per 0.1 seconds.
		while(Time.time < lastLoadTime + LOAD_MIN_PERIOD) {
			yield return null;
		}
		
		// The sprite may be destroyed during the wait; Unity's null check then ends the coroutine
		// without rendering.
		if(sprite == null)
			yield break;
		
		lastLoadTime = Time.time;
				
		AutoReleaseTextureSprite spriteTex = sprite.GetComponent<AutoReleaseTextureSprite>() ?? sprite.gameObject.AddComponent<AutoReleaseTextureSprite>();

		// The larger side is doubled when the rounded ratio of UI height to screen height is at
		// least 2, then rounded up to 128, 256 or 512. For example, a 100x150 sprite gives 150,
		// which doubles to 300 and becomes 512; without doubling it becomes 256.
		int size = Mathf.Max(sprite.width, sprite.height);
		
		if(Mathf.RoundToInt(RootUI.Instance.Height / Screen.height) >= 2) {
			size *= 2;
		}

		if(size > 256) {
			size = 512;
		} else if(size > 128) {
			size = 256;
		} else {
			size = 128;
		}
		
		// The temporary texture has a 16-bit depth buffer and is handed to the sprite's texture
		// component.
		RenderTexture texture = RenderTexture.GetTemporary(size, size, 16);
		
		Generate(template, texture);
		
		spriteTex.Set(texture);
	}
	
	/// <summary>
	/// addedZoom is subtracted from the field of view, so positive values narrow it. A template
	/// wider than 2 widens the view by 0.33 per width unit and lowers the camera by 0.2 per unit;
	/// width 3 widens the view by 0.99 and lowers the camera by 0.6.
	/// </summary>
	public static void Generate(BuildingTemplate template, RenderTexture rendertexture, float addedZoom = 0) {
		GameObject goPM = ResourceLoader.Instantiate(ResourceLoader.Instance.Load("BuildingPortraitMaker")) as GameObject;
		BuildingPortraitMaker buildingPortraitMaker = goPM.GetComponent<BuildingPortraitMaker>();
		buildingPortraitMaker.PopulateForTemplate(template);

		if(template.width > 2) {
			addedZoom -= template.width * 0.33f;
			var pos = buildingPortraitMaker.cam.transform.localPosition;
			pos.y -= template.width * 0.2f;
			buildingPortraitMaker.cam.transform.localPosition = pos;
		}

		
		buildingPortraitMaker.cam.fieldOfView -= addedZoom;
		
		// Call 'Render' to actually render the animated camera
		buildingPortraitMaker.cam.targetTexture = rendertexture;

		// Clearing to fully transparent black leaves only the model visible in the portrait.
		buildingPortraitMaker.cam.clearFlags = CameraClearFlags.Color;
		buildingPortraitMaker.cam.backgroundColor = new Color(0f, 0f, 0f, 0f);
	
		buildingPortraitMaker.cam.Render();
		// The target is detached before the rig is destroyed.
		buildingPortraitMaker.cam.targetTexture = null;
		
		DestroyImmediate(goPM); // Well, shit ;/ we can't store the prefab, as generating can happen every Start() call.
		
		// The texture name carries the template id.
		rendertexture.name = "portrait_" + template.id;
	} 
}
