/*
 * Extends a wall selection in the editor. Starting from the first selected entity, it walks tile
 * by tile in the four axis directions and collects adjoining walls. HasNext reports whether any
 * direction reaches an unselected wall before a gap. Next returns the walls to add without
 * changing the editor's selection. GetWall accepts only a building on a bounded tile whose
 * template is a wall.
 */
using System.Collections.Generic;

public static class AutoMultiSelector
{
	public static bool HasNext(WorldEditor editor)
	{
		if (CanSelectWallInDirection(editor, 1, 0))
		{
			return true;
		}
		if (CanSelectWallInDirection(editor, -1, 0))
		{
			return true;
		}
		if (CanSelectWallInDirection(editor, 0, 1))
		{
			return true;
		}
		if (CanSelectWallInDirection(editor, 0, -1))
		{
			return true;
		}
		return false;
	}

	public static List<EntitySelectable> Next(WorldEditor editor)
	{
		List<EntitySelectable> addedSelection = new List<EntitySelectable>();
		if (editor.Selections.Count == 0)
		{
			return addedSelection;
		}
		EntitySelectable entitySelectable = editor.Selections[0];
		if (!entitySelectable.Template.IsWall())
		{
			return addedSelection;
		}
		SelectWallInDirection(editor, addedSelection, 1, 0);
		SelectWallInDirection(editor, addedSelection, -1, 0);
		SelectWallInDirection(editor, addedSelection, 0, 1);
		SelectWallInDirection(editor, addedSelection, 0, -1);
		return addedSelection;
	}

	/// <summary>
	/// Skips walls that are already selected. It returns true at the first unselected wall and
	/// false at the first tile without a wall. Unlike Next, it does not require the first selection
	/// to be a wall.
	/// </summary>
	private static bool CanSelectWallInDirection(WorldEditor editor, int x, int y)
	{
		if (editor.Selections.Count == 0)
		{
			return false;
		}
		EntitySelectable entitySelectable = editor.Selections[0];
		TilePosition tile = entitySelectable.Position.Tile;
		while (true)
		{
			tile.x += x;
			tile.y += y;
			TileEntity wall = GetWall(editor, tile.x, tile.y);
			if (wall != null)
			{
				if (!editor.Selections.Contains(wall.Selectable))
				{
					break;
				}
				continue;
			}
			return false;
		}
		return true;
	}

	/// <summary>
	/// Walks one direction until a gap. A wall with a neighbour across the run counts as a
	/// junction. After a plain wall is added, the next new junction stops the run, so a straight
	/// segment ends before the next crossing. A junction may follow an added junction, and passing
	/// an already selected wall resets the check.
	/// </summary>
	private static void SelectWallInDirection(WorldEditor editor, List<EntitySelectable> addedSelection, int x, int y)
	{
		EntitySelectable entitySelectable = editor.Selections[0];
		TilePosition tile = entitySelectable.Position.Tile;
		bool horizontal = x != 0;
		bool junctionAllowed = true;
		while (true)
		{
			tile.x += x;
			tile.y += y;
			TileEntity wall = GetWall(editor, tile.x, tile.y);
			if (wall == null)
			{
				break;
			}
			bool isJunction = false;
			if (horizontal && (GetWall(editor, tile.x, tile.y - 1) != null || GetWall(editor, tile.x, tile.y + 1) != null))
			{
				isJunction = true;
			}
			if (!horizontal && (GetWall(editor, tile.x + 1, tile.y) != null || GetWall(editor, tile.x - 1, tile.y) != null))
			{
				isJunction = true;
			}
			if (!editor.Selections.Contains(wall.Selectable) && !addedSelection.Contains(wall.Selectable))
			{
				if (isJunction && !junctionAllowed)
				{
					break;
				}
				addedSelection.Add(wall.Selectable);
				junctionAllowed = isJunction;
			}
			else
			{
				junctionAllowed = true;
			}
		}
	}

	private static TileEntity GetWall(WorldEditor editor, int x, int y)
	{
		TileContainer boundedTile = editor.World.Tiles.GetBounded(x, y);
		if (boundedTile != null && boundedTile.GetContainedBuilding() != null)
		{
			TileEntity containedBuilding = boundedTile.GetContainedBuilding();
			if (containedBuilding.Template.IsWall())
			{
				return containedBuilding;
			}
		}
		return null;
	}
}
