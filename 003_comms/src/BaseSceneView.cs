/*
 * Base class for scene views. It owns a HUD and an overlay panel that is created under RootUI the
 * first time OverlayUi is read. Enabling or disabling the view shows or hides both and raises
 * OnVisibilityChange, and destroying the view destroys both. The arrival and departure coroutines
 * finish at once unless a subclass overrides them.
 */
using System;
using System.Collections;
using UnityEngine;

public abstract class BaseSceneView : MonoBehaviour
{
	public event Action<bool> OnVisibilityChange;
	
	public IsoCamera Camera;

	public BaseHudUi HudUi;
	protected UIPanel _overlayUi;
	public UIPanel OverlayUi
	{
		get
		{
			// Caching to _overlayUi to avoid reruns
			if ( _overlayUi == null )
			{
				GameObject overlayUiObject = NGUITools.AddChild(RootUI.Instance.gameObject);
				overlayUiObject.name = GetType().Name + "Overlay";
				_overlayUi = overlayUiObject.AddComponent<UIPanel>();
				// Under NGUI, panels with a higher depth draw on top, so -20 places this overlay
				// beneath them.
				_overlayUi.depth = -20;
				overlayUiObject.AddComponent<HideOnDialog>();
				ChannelHidden hiddenOnChannel = overlayUiObject.AddComponent<ChannelHidden>();
				hiddenOnChannel.SetChannel("bottom_hud");
			}
			return _overlayUi;
		}
	}
		
	public virtual GameObject AddOverlayUiPrefab(UnityEngine.Object prefab)
	{
		// Accepts either a component or a GameObject. Any other object type throws at the
		// GameObject cast below.
		if(prefab is Component)
		{
			prefab = ((Component)prefab).gameObject;
		}
		return NGUITools.AddChild(OverlayUi.gameObject, (GameObject)prefab);	
	}
	
	public virtual T AddOverlayUiPrefab<T>(UnityEngine.Object prefab) where T : Component
	{
		GameObject overlayObject = AddOverlayUiPrefab(prefab);
		// Returns null when no child object was created.
		return (overlayObject) ? (overlayObject.GetComponent<T>()) : (T)null;
	}
	
	public bool Visible
	{
		// `this` uses Unity's destroyed-object check, so a destroyed view reads as not visible.
		get { return this && gameObject.activeInHierarchy; }
	}
	
	public virtual IEnumerator OnViewArrival(SceneFlightPlan flightPlan) { yield break; }
	public virtual IEnumerator OnViewDeparture(SceneFlightPlan flightPlan) { yield break; }

	protected virtual void OnEnable()
	{
		// Reads the field rather than OverlayUi, so enabling the view never creates the panel.
		_overlayUi.SetActiveIfExists(true);
		HudUi.SetActiveIfExists(true);

		if( OnVisibilityChange != null )
		{
			OnVisibilityChange(true);
		}
	}
	
	protected virtual void OnDisable()
	{
		_overlayUi.SetActiveIfExists(false);
		HudUi.SetActiveIfExists(false);

		if( OnVisibilityChange != null )
		{
			OnVisibilityChange(false);
		}
	}
	
	protected virtual void OnDestroy()
	{
		if ( _overlayUi)
		{
			Destroy(_overlayUi.gameObject);
		}
		
		if ( HudUi)
		{
			Destroy(HudUi.gameObject);
		}
	}
}
