using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The home HUD's link to the primary world's editor: reports its edit mode and turns taps on the
/// village into selections (a tap on a selectable entity selects it, a tap on empty ground clears
/// the selection). While Selectable is false (e.g. a panel covers the village) taps select nothing.
/// </summary>
public class WorldEditorUI : MonoBehaviour
{
	private const float TapTolerancePixels = 20f;

	private WorldEditor editor;
	private bool tapping;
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
			return;
		}

		if (Input.GetMouseButtonDown(0))
		{
			tapping = !SARootUI.IsTouchHittingUI(false);
			tapStart = Input.mousePosition;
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
