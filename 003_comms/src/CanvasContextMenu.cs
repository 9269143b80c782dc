using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The home HUD's panel for the selected building. When exactly one building is selected (outside
/// edit mode) it shows the context panel for the building's type (or the default one) filled with
/// the building; it hides when the selection goes. Closing goes back a step inside the panel if it
/// can, else clears the selection. Panels are made once per prefab and reused.
/// </summary>
public class CanvasContextMenu : MonoBehaviour
{
	// The panel for every building, and the panels of the building types that have their own.
	public CanvasContextUpgrade DefaultContextPrefab;
	public CanvasContextResource ResourceContextPrefab;
	public CanvasContextBlacksmith BlacksmithContextPrefab;
	public CanvasContextAlliancePortal AlliancePortalContextPrefab;
	public CanvasContextSpaceBridge SpaceBridgeContextPrefab;
	public CanvasCtxChargable ChargableContextPrefab;

	[SerializeField]
	private GameObject panelHolder;

	private readonly Dictionary<CanvasContextBase, CanvasContextBase> panels = new Dictionary<CanvasContextBase, CanvasContextBase>();
	private CanvasContextBase current;
	private WorldEditor editor;

	public event Action<bool> OpenStateChanged;

	public bool Opened { get; private set; }

	private void Start()
	{
		TileWorld world = TileWorld.Primary;
		editor = world != null ? world.Editor : null;
		if (editor != null)
		{
			editor.SelectionsChanged += HandleSelectionsChanged;
			editor.EditModeChanged += HandleEditModeChanged;
		}
		HandleSelectionsChanged();
	}

	private void OnDestroy()
	{
		if (editor != null)
		{
			editor.SelectionsChanged -= HandleSelectionsChanged;
			editor.EditModeChanged -= HandleEditModeChanged;
		}
	}

	private void HandleEditModeChanged(bool editMode)
	{
		HandleSelectionsChanged();
	}

	private void HandleSelectionsChanged()
	{
		if (!this)
		{
			return;
		}
		TileEntity selected = null;
		if (editor != null && !editor.EditMode && editor.Selections != null && editor.Selections.Count == 1)
		{
			selected = editor.Selections[0].Entity;
		}

		if (selected != null && selected.TemplateAsBuilding != null)
		{
			Open(selected);
		}
		else
		{
			Hide();
		}
	}

	private CanvasContextBase PrefabFor(BuildingTemplate template)
	{
		CanvasContextBase prefab = null;
		switch (template.GetBuildingType())
		{
			case BuildingType.Production:
			case BuildingType.Storage:
				prefab = ResourceContextPrefab;
				break;
			case BuildingType.TroopUpgrade:
				prefab = BlacksmithContextPrefab;
				break;
			case BuildingType.AlliancePortal:
				prefab = AlliancePortalContextPrefab;
				break;
			case BuildingType.SpaceBridge:
				prefab = SpaceBridgeContextPrefab;
				break;
			case BuildingType.Chargable:
				prefab = ChargableContextPrefab;
				break;
		}
		return prefab != null ? prefab : DefaultContextPrefab;
	}

	private void Open(TileEntity entity)
	{
		CanvasContextBase prefab = PrefabFor(entity.TemplateAsBuilding);
		if (prefab == null)
		{
			Hide();
			return;
		}

		CanvasContextBase panel;
		if (!panels.TryGetValue(prefab, out panel) || panel == null)
		{
			GameObject go = NGUITools.AddChild(panelHolder ? panelHolder : gameObject, prefab.gameObject);
			panel = go.GetComponent<CanvasContextBase>();
			panel.Ended += HandlePanelEnded;
			panels[prefab] = panel;
		}

		if (current != null && current != panel)
		{
			current.gameObject.SetActive(false);
		}
		current = panel;
		current.gameObject.SetActive(true);
		current.Populate(entity);
		SetOpened(true);
	}

	private void Hide()
	{
		if (current != null)
		{
			current.gameObject.SetActive(false);
			current = null;
		}
		SetOpened(false);
	}

	private void SetOpened(bool opened)
	{
		if (Opened != opened)
		{
			Opened = opened;
			if (OpenStateChanged != null)
			{
				OpenStateChanged(opened);
			}
		}
	}

	private void HandlePanelEnded()
	{
		HideAndDeselect();
	}

	public void Close()
	{
		if (current != null && current.gameObject.activeSelf && current.TryGoBack())
		{
			return;
		}
		HideAndDeselect();
	}

	private void HideAndDeselect()
	{
		Hide();
		if (editor != null && editor.Selections != null && editor.Selections.Count > 0)
		{
			editor.SetSelections(new List<TileEntity>());
		}
	}
}
