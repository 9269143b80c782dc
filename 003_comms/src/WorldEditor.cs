using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

/// <summary>
/// The home world's editor: which buildings are selected, whether the village is in edit mode, and
/// moving the selected buildings in edit mode. A finished move is sent to the server as an edit of
/// the village; a bought building is placed through StartBuildingCommand, which then opens edit mode
/// on it so it can be dragged into place.
/// </summary>
public class WorldEditor : TileWorldComponent
{
	public event Action<bool> EditModeChanged;
	public event Action SelectionsChanged;
	public event Action<bool> MovingChanged;

	/// <summary>
	/// In edit mode every building shows its edit-mode information (e.g. its range), not only the
	/// selected one.
	/// </summary>
	public bool ShowEditModeInfo = true;

	public readonly List<EntitySelectable> Selections = new List<EntitySelectable>();

	private readonly Dictionary<EntitySelectable, Vector3> topLeftBeforeMove = new Dictionary<EntitySelectable, Vector3>();

	public bool EditMode { get; private set; }

	public bool Moving { get; private set; }

	/// <summary>
	/// More than one building selected, e.g. a run of walls.
	/// </summary>
	public bool MultiSelectMode
	{
		get { return Selections.Count > 1; }
	}

	/// <summary>
	/// Enters edit mode, with the entity (if any) selected.
	/// </summary>
	public void StartEditMode(TileEntity entity = null)
	{
		if (!EditMode)
		{
			EditMode = true;

			IsoCamera camera = GetCamera();
			if (camera != null)
			{
				camera.EditModeStarted(entity);
			}

			if (EditModeChanged != null)
			{
				EditModeChanged(true);
			}
		}

		if (entity != null)
		{
			Select(entity);
		}
	}

	/// <summary>
	/// Leaves edit mode: a move still in progress goes back to where it started, and the selection
	/// is cleared.
	/// </summary>
	public void CancelEditMode()
	{
		if (Moving)
		{
			foreach (EntitySelectable selectable in Selections)
			{
				if (selectable.Moving)
				{
					selectable.CancelMoving();
				}
			}
			SetMoving(false);
		}

		SetSelections(new List<TileEntity>());

		if (EditMode)
		{
			EditMode = false;

			IsoCamera camera = GetCamera();
			if (camera != null)
			{
				camera.EditModeEnded();
			}

			if (EditModeChanged != null)
			{
				EditModeChanged(false);
			}
		}
	}

	/// <summary>
	/// Makes the entity the only selection. Outside edit mode a building with something to do (work
	/// to finish, resources to harvest) does it instead of being selected.
	/// </summary>
	public void Select(TileEntity entity)
	{
		if (entity == null || entity.IsRemoved)
		{
			return;
		}

		if (!EditMode)
		{
			foreach (EntityComponent component in entity.Components.ToArray())
			{
				EntityInteractable interactable = component as EntityInteractable;
				if (interactable != null && interactable.PressedOnCanvasView())
				{
					return;
				}
			}
		}

		SetSelections(new List<TileEntity> { entity });
	}

	public void SetSelections(List<TileEntity> entities)
	{
		List<EntitySelectable> selections = new List<EntitySelectable>();
		foreach (TileEntity entity in entities)
		{
			if (entity != null && entity.Selectable != null && !selections.Contains(entity.Selectable))
			{
				selections.Add(entity.Selectable);
			}
		}

		bool changed = selections.Count != Selections.Count;
		foreach (EntitySelectable old in Selections)
		{
			if (!selections.Contains(old))
			{
				changed = true;
				old.Selected = false;
			}
		}

		Selections.Clear();
		Selections.AddRange(selections);
		foreach (EntitySelectable selectable in Selections)
		{
			selectable.Selected = true;
		}

		if (changed && SelectionsChanged != null)
		{
			SelectionsChanged();
		}
	}

	/// <summary>
	/// Buys the building at the tile; the purchase opens edit mode with the new building selected.
	/// </summary>
	public void StartPlacement(BuildingTemplate building, TilePosition position)
	{
		comms.StartBuildingCommand.CreateAndEnqueue(building, position);
	}

	/// <summary>
	/// Picks up the movable selected buildings (edit mode only).
	/// </summary>
	public void StartMoving()
	{
		if (!EditMode || Moving)
		{
			return;
		}

		topLeftBeforeMove.Clear();
		foreach (EntitySelectable selectable in Selections)
		{
			if (selectable.Movable)
			{
				topLeftBeforeMove[selectable] = selectable.Position.TopLeft;
				selectable.StartMoving();
			}
		}

		if (topLeftBeforeMove.Count > 0)
		{
			SetMoving(true);
		}
	}

	/// <summary>
	/// Drags the picked-up buildings by a ground offset from where the move started.
	/// </summary>
	public void UpdateMoving(Vector3 groundDelta)
	{
		if (!Moving)
		{
			return;
		}

		foreach (EntitySelectable selectable in Selections)
		{
			if (selectable.Moving)
			{
				selectable.UpdateMoving(groundDelta);
			}
		}
	}

	/// <summary>
	/// Puts the buildings down. If any of them is on a spot it can't stand on, the whole move goes
	/// back; otherwise the buildings that changed place are sent to the server.
	/// </summary>
	public void FinishMoving()
	{
		if (!Moving)
		{
			return;
		}

		bool valid = true;
		foreach (EntitySelectable selectable in topLeftBeforeMove.Keys)
		{
			if (!selectable.IsValid())
			{
				valid = false;
			}
		}

		List<MoveBuildingTO> moves = new List<MoveBuildingTO>();
		foreach (KeyValuePair<EntitySelectable, Vector3> pair in topLeftBeforeMove)
		{
			EntitySelectable selectable = pair.Key;
			if (!valid)
			{
				selectable.CancelMoving();
				continue;
			}

			selectable.FinishMoving();
			Vector3 topLeft = selectable.Position.TopLeft;
			if (topLeft.x != pair.Value.x || topLeft.y != pair.Value.y)
			{
				moves.Add(new MoveBuildingTO
				{
					id = selectable.Entity.Uid,
					previousX = pair.Value.x,
					previousY = pair.Value.y,
					newX = topLeft.x,
					newY = topLeft.y
				});
			}
		}
		topLeftBeforeMove.Clear();
		SetMoving(false);

		if (moves.Count > 0)
		{
			comms.EditVillageCommand.CreateAndEnqueue(moves);
		}
	}

	/// <summary>
	/// Buildings that left the world (removed, or replaced by their upgrade) leave the selection.
	/// </summary>
	public override void Tick(float deltaTime)
	{
		if (Selections.Exists(s => s.Entity == null || s.Entity.IsRemoved))
		{
			List<TileEntity> remaining = new List<TileEntity>();
			foreach (EntitySelectable selectable in Selections)
			{
				if (selectable.Entity != null && !selectable.Entity.IsRemoved)
				{
					remaining.Add(selectable.Entity);
				}
			}
			SetSelections(remaining);
		}
	}

	private void SetMoving(bool moving)
	{
		Moving = moving;
		if (MovingChanged != null)
		{
			MovingChanged(moving);
		}
	}

	private IsoCamera GetCamera()
	{
		WorldView view = WorldView.Current;
		return view != null && view.World == World ? view.Camera : null;
	}
}
