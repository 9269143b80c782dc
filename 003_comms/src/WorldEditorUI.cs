using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The home HUD's link to the primary world's editor: reports its edit mode and turns taps on the
/// village into selections (a tap on a selectable entity selects it, a tap on empty ground clears
/// the selection). In edit mode a drag that starts on a selected building moves it, tile by tile,
/// instead of the camera. While Selectable is false (e.g. a panel covers the village) taps select
/// nothing. The edit-mode HUD's done button leaves edit mode.
/// </summary>
public class WorldEditorUI : MonoBehaviour
{
	private const float TapTolerancePixels = 20f;

	private WorldEditor editor;
	private bool tapping;
	private bool pressedOnSelection;
	private Vector3 tapStart;

	public bool Selectable = true;

	public event Action EditModeChanged;

	public bool EditMode
	{
		get
		{
			WorldEditor worldEditor = GetWorldEditor();
			return worldEditor != null && worldEditor.EditMode;
		}
	}

	public WorldEditor GetWorldEditor()
	{
		TileWorld world = TileWorld.Primary;
		WorldEditor current = world != null ? world.Editor : null;
		if (current != editor)
		{
			if (editor != null)
			{
				editor.EditModeChanged -= HandleEditModeChanged;
			}
			editor = current;
			if (editor != null)
			{
				editor.EditModeChanged += HandleEditModeChanged;
			}
		}
		return editor;
	}

	/// <summary>
	/// The done button of the HUD's edit-mode part (CanvasHud.EditModeUI): leaves edit mode.
	/// </summary>
	public void EndEditModeClicked()
	{
		WorldEditor worldEditor = GetWorldEditor();
		if (worldEditor != null)
		{
			worldEditor.CancelEditMode();
		}
	}

	private void Awake()
	{
		GetWorldEditor();
	}

	private void OnDestroy()
	{
		if (editor != null)
		{
			editor.EditModeChanged -= HandleEditModeChanged;
			editor = null;
		}
	}

	private void HandleEditModeChanged(bool editMode)
	{
		IsoCamera camera = WorldView.Current != null ? WorldView.Current.Camera : null;
		if (camera != null)
		{
			camera.IsDraggableHandle = editMode ? (IsoCameraDraggable)IsCameraDraggable : null;
		}
		if (EditModeChanged != null)
		{
			EditModeChanged();
		}
	}

	private void Update()
	{
		WorldEditor worldEditor = GetWorldEditor();
		if (worldEditor == null || !Selectable || WorldView.Current == null)
		{
			tapping = false;
			pressedOnSelection = false;
			return;
		}

		if (Input.GetMouseButtonDown(0))
		{
			tapping = !SARootUI.IsTouchHittingUI(false);
			tapStart = Input.mousePosition;
			pressedOnSelection = tapping && worldEditor.EditMode && IsSelectedAt(tapStart);
		}
		if (pressedOnSelection && Input.GetMouseButton(0)
			&& (worldEditor.Moving || Vector3.Distance(tapStart, Input.mousePosition) > TapTolerancePixels))
		{
			worldEditor.StartMoving();
			Vector3 delta = WorldView.Current.GetGroundPointFromScreen(Input.mousePosition) - WorldView.Current.GetGroundPointFromScreen(tapStart);
			worldEditor.UpdateMoving(new Vector3(Mathf.Round(delta.x), Mathf.Round(delta.y), 0f));
		}
		if (pressedOnSelection && Input.GetMouseButtonUp(0))
		{
			pressedOnSelection = false;
			worldEditor.FinishMoving();
		}
		if (tapping && Input.GetMouseButton(0)
			&& (Vector3.Distance(tapStart, Input.mousePosition) > TapTolerancePixels || Input.touchCount > 1))
		{
			tapping = false;
		}
		if (tapping && Input.GetMouseButtonUp(0))
		{
			tapping = false;
			if (!RootUI.IsTouchBlockedByUI(false))
			{
				TileEntity entity = GetSelectableAt(Input.mousePosition);
				if (entity != null)
				{
					worldEditor.Select(entity);
				}
				else
				{
					worldEditor.SetSelections(new List<TileEntity>());
				}
			}
		}
	}

	private bool IsSelectedAt(Vector3 screenPosition)
	{
		TileEntity entity = GetSelectableAt(screenPosition);
		return entity != null && entity.Selectable.Selected;
	}

	/// <summary>
	/// In edit mode the camera is dragged unless the touch is on the UI or on a selected building.
	/// </summary>
	private bool IsCameraDraggable()
	{
		return !RootUI.IsTouchBlockedByUI(true) && !IsSelectedAt(Input.mousePosition);
	}

	private TileEntity GetSelectableAt(Vector3 screenPosition)
	{
		Vector3 ground = WorldView.Current.GetGroundPointFromScreen(screenPosition);
		foreach (TileEntity entity in TileWorld.Primary.Entities.Entities)
		{
			if (entity.Selectable == null || entity.IsRemoved)
			{
				continue;
			}
			Vector3 topLeft = entity.Position.TopLeft;
			if (ground.x >= topLeft.x && ground.x < topLeft.x + entity.Position.TileWidth
				&& ground.y >= topLeft.y && ground.y < topLeft.y + entity.Position.TileHeight)
			{
				return entity;
			}
		}
		return null;
	}
}
