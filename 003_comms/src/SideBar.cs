using System;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The messenger panel that slides in from the side of the HUD. One side bar exists at a time
/// (Current); each HUD calls EnsureInit to have it on itself. Its toggle button opens and closes
/// it; Visibility goes from 0 (closed) to 1 (open) over SlideTime and VisibilityChanged reports
/// each step, so other HUD parts can fade out of its way. A locked side bar closes and can't be
/// opened (edit mode, open context menus).
/// </summary>
public class SideBar : MonoBehaviour
{
	public static SideBar Current { get; private set; }

	public float SlideTime = 0.25f;

	[SerializeField]
	private ButtonSymbol toggleButton;
	[SerializeField]
	private GameObject content;

	private bool open;
	private bool locked;
	private float visibility;

	public event Action<float> VisibilityChanged;

	/// <summary>The side bar prefab, from the baked UI config (so it loads before the server config).</summary>
	public static GameObject LoadBakedPrefab()
	{
		UnityAsset asset = Config.SharedBaked.uiConfig.messengerPanel;
		return asset != null ? ResourceLoader.Instance.Load(asset) as GameObject : null;
	}

	/// <summary>Puts the side bar on the given HUD, creating it if there is none.</summary>
	public static void EnsureInit(GameObject hud)
	{
		if (Current == null)
		{
			GameObject prefab = LoadBakedPrefab();
			if (prefab == null)
			{
				return;
			}
			GameObject instance = NGUITools.AddChild(hud, prefab);
			if (instance.GetComponent<SideBar>() == null)
			{
				instance.AddComponent<SideBar>();
			}
		}
		else if (Current.transform.parent != hud.transform)
		{
			Current.transform.parent = hud.transform;
		}
	}

	public static void Remove()
	{
		if (Current != null)
		{
			Destroy(Current.gameObject);
			Current = null;
		}
	}

	private void Awake()
	{
		Current = this;
		if (toggleButton)
		{
			toggleButton.OnClick += HandleToggleClicked;
		}
		ApplyVisibility();
	}

	private void OnDestroy()
	{
		if (Current == this)
		{
			Current = null;
		}
	}

	public void SetLock(bool isLocked)
	{
		locked = isLocked;
		if (locked)
		{
			open = false;
		}
		GameObjectUtils.SetActiveIfExists(toggleButton, !locked);
	}

	private void SetOpen(bool isOpen)
	{
		open = isOpen && !locked;
	}

	private void HandleToggleClicked(ButtonSymbol button)
	{
		SetOpen(!open);
	}

	private void Update()
	{
		float target = open ? 1f : 0f;
		if (visibility != target)
		{
			visibility = SlideTime > 0f ? Mathf.MoveTowards(visibility, target, Time.deltaTime / SlideTime) : target;
			ApplyVisibility();
			if (VisibilityChanged != null)
			{
				VisibilityChanged(visibility);
			}
		}
	}

	private void ApplyVisibility()
	{
		if (content)
		{
			content.SetActive(visibility > 0f);
		}
	}
}
