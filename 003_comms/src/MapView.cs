using System.Collections;
using UnityEngine;

/// <summary>
/// A map scene (kingdom map, war map) shown instead of a world. Only one is current; its nodes
/// select themselves through Selection, which tells the nodes when they gain and lose focus. A tap
/// on the map itself (not on a node) clears the selection. The map's HUD is made from hudPrefab
/// when the map starts.
/// </summary>
public class MapView : BaseSceneView
{
	public static MapView CurrentMap { get; private set; }

	[SerializeField]
	private BaseHudUi hudPrefab;

	private BaseMapNodeView selection;

	public BaseMapNodeView Selection
	{
		get { return selection; }
		set
		{
			if (selection == value)
			{
				return;
			}
			BaseMapNodeView previous = selection;
			selection = value;
			if (previous != null)
			{
				previous.LostFocus();
			}
			if (selection != null)
			{
				selection.GainedFocus();
			}
		}
	}

	protected virtual void Awake()
	{
		CurrentMap = this;
		if (!Camera)
		{
			Camera = GetComponentInChildren<IsoCamera>();
		}
	}

	protected virtual void Start()
	{
		if (hudPrefab && !HudUi)
		{
			HudUi = RootUI.AddPrefab<BaseHudUi>(hudPrefab);
		}
	}

	/// <summary>
	/// Runs on the map prefab before it is instantiated, e.g. to load the data the map shows; the
	/// map loads once it ends.
	/// </summary>
	public virtual IEnumerator OnBeforeMapViewLoaded()
	{
		yield break;
	}

	public virtual void OnMouseUpAsButton()
	{
		if (!Camera || !Camera.IsDraggingOrZooming)
		{
			Selection = null;
		}
	}

	/// <summary>Called just before the map is destroyed, behind the transition screen.</summary>
	public virtual void BeginDestroy()
	{
		Selection = null;
		_overlayUi.SetActiveIfExists(false);
		HudUi.SetActiveIfExists(false);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		if (CurrentMap == this)
		{
			CurrentMap = null;
		}
	}
}
