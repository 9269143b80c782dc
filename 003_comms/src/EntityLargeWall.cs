/*
 * Connects a large wall to neighbouring wall buildings by spawning hidden slave wall entities
 * between them. UpdateSpawns inspects a fixed set of nearby tiles and builds a bitmask in which
 * each bit is a DualWallDirection value. It then creates, repositions or removes one slave per
 * direction to match. Rebuilds are lazy: moves, tile updates and building changes in any inspected
 * tile set invalidated, and Tick or UpdateIfRequired then rebuilds. Every inspected container is
 * subscribed, and each is released before the next rebuild and on removal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EntityLargeWall : EntityComponent
{
	public event Action WallsCountChanged;

	/// <summary>
	/// One slot per direction value. The highest mask bit used is 0x400, which is 1 &lt;&lt; 10,
	/// hence 11 slots.
	/// </summary>
	private EntitySlaveWall[] walls = new EntitySlaveWall[11];

	/// <summary>
	/// Containers currently subscribed through ListenContainer.
	/// </summary>
	private List<TileContainer> containers = new List<TileContainer>();

	private bool invalidated;

	private static DualWallDirection[] _allWallDirections;

	public override void SetParent(TileEntity parent)
	{
		base.SetParent(parent);
		Position.Moved += HandleMoved;
		Position.GivenUpTiles += PreUpdateTiles;
		Position.PreUpdateTiles += PreUpdateTiles;
		invalidated = true;
	}

	public EntitySlaveWall GetWall(DualWallDirection direction)
	{
		return walls[(int)direction];
	}

	private void PreUpdateTiles()
	{
		UnlistenContainers();
		invalidated = true;
	}

	public override void Tick(float deltaTime)
	{
		base.Tick(deltaTime);
		if (invalidated)
		{
			UpdateSpawns();
		}
	}

	public void Invalidate()
	{
		invalidated = true;
	}

	public void UpdateIfRequired()
	{
		if (invalidated)
		{
			UpdateSpawns();
		}
	}

	private void HandleMoved(EntityPosition obj)
	{
		invalidated = true;
	}

	private void HandleBuildingChanged(TileContainer obj)
	{
		invalidated = true;
	}

	private void UnlistenContainers()
	{
		// Also takes this entity out of any listened container that holds it as its building.
		for (int i = containers.Count - 1; i >= 0; i--)
		{
			TileContainer tileContainer = containers[i];
			tileContainer.BuildingChanged -= HandleBuildingChanged;
			if (tileContainer.GetContainedBuilding() == Entity)
			{
				tileContainer.RemoveEntity(Entity);
			}
		}
		containers.Clear();
	}

	private void UpdateSpawns()
	{
		UnlistenContainers();
		invalidated = false;
		TilePosition tile = Position.Tile;
		float x = Position.Center.x;
		float y = Position.Center.y;
		int connectionMask = 0;
		// While the wall is being dragged and its tiles are not updating, no neighbours are
		// checked. The mask stays 0 and every slave is removed.
		if (!Entity.Selectable.Moving || Entity.Position.UpdateTiles)
		{
			// Each neighbour sets one bit by where its centre sits. With this wall centred at (10,
			// 10), a wall at (8, 10) sets 4 (bit 2). A wall in the same row but not aligned sets 8
			// only when the two tiles between are empty.
			TileEntity topNeighbour = ListenContainer(tile.x - 2, tile.y);
			if (topNeighbour != null && IsConnectable(topNeighbour))
			{
				Vector3 centerPosition = topNeighbour.CenterPosition;
				if (centerPosition.y == y)
				{
					if (centerPosition.x == x - 2f)
					{
						connectionMask |= 4;
					}
					else if (ListenContainer(tile.x - 1, tile.y) == null && ListenContainer(tile.x - 1, tile.y + 1) == null)
					{
						connectionMask |= 8;
					}
				}
				else if (centerPosition.x == x - 2f && centerPosition.y == y - 1f)
				{
					connectionMask |= 2;
				}
			}
			TileEntity topRightNeighbour = ListenContainer(tile.x - 1, tile.y + 2);
			if (topRightNeighbour != null && IsConnectable(topRightNeighbour))
			{
				if (topRightNeighbour.CenterPosition.y == y + 1f)
				{
					connectionMask |= 0x10;
				}
				else if (topRightNeighbour.CenterPosition.x == x - 2f)
				{
					connectionMask |= 0x20;
				}
				else
				{
					connectionMask |= 0x40;
				}
			}
			TileEntity rightNeighbour = ListenContainer(tile.x + 1, tile.y + 3);
			if (rightNeighbour != null && IsConnectable(rightNeighbour))
			{
				if (rightNeighbour.CenterPosition.y == y + 2f)
				{
					if (rightNeighbour.CenterPosition.x == x)
					{
						connectionMask |= 0x80;
					}
					else
					{
						connectionMask |= 0x200;
					}
				}
				else if (rightNeighbour.CenterPosition.x == x && ListenContainer(tile.x, tile.y + 2) == null && ListenContainer(tile.x + 1, tile.y + 2) == null)
				{
					connectionMask |= 0x100;
				}
			}
			TileEntity bottomRightNeighbour = ListenContainer(tile.x + 2, tile.y + 2);
			if (bottomRightNeighbour != null && IsConnectable(bottomRightNeighbour) && bottomRightNeighbour.CenterPosition.y == y + 2f && bottomRightNeighbour.CenterPosition.x == x + 2f)
			{
				connectionMask |= 0x400;
			}
		}
		bool wallsChanged = false;
		// Iterates the enum values in order, so directionIndex matches (int)direction only while
		// the enum values run 0..N-1.
		for (int directionIndex = AllWallDirections.Length - 1; directionIndex >= 0; directionIndex--)
		{
			DualWallDirection direction = AllWallDirections[directionIndex];
			EntitySlaveWall wall = GetWall(direction);
			// Bit 2 set means the direction with value 2 gets a slave at the centre plus half its
			// tile offset.
			if ((connectionMask & (1 << (int)direction)) > 0)
			{
				int wallOffsetX = GetWallOffsetX(direction);
				int wallOffsetY = GetWallOffsetY(direction);
				TileContainer tileContainer = Tiles.Get(tile.x + wallOffsetX, tile.y + wallOffsetY);
				if (wall == null)
				{
					// New slaves are not view-representable, are tied to this building through
					// PlacementParent and carry the slave-wall component.
					TileEntity slaveEntity = World.Factory.Create(World.Factory.GetLargeWallSlaveTempate(TemplateAsBuilding), base.Owner, 0, null);
					slaveEntity.ViewRepresentable = false;
					slaveEntity.Position.SetCenterPosition(x, y, 0f);
					slaveEntity.Building.PlacementParent = Building;
					wall = new EntitySlaveWall(this);
					slaveEntity.AddComponent(wall);
					walls[directionIndex] = wall;
					World.Entities.Add(slaveEntity);
					wallsChanged = true;
				}
				wall.ConnectingWall = tileContainer.GetContainedBuilding();
				// Placed halfway along the offset: an offset of (-3, 0) puts the slave at centre x
				// − 1.5.
				wall.Position.SetCenterPosition(CenterPosition + new Vector3((float)wallOffsetX * 0.5f, (float)wallOffsetY * 0.5f));
			}
			else if (wall != null)
			{
				wall.Entity.Remove();
				walls[directionIndex] = null;
				wallsChanged = true;
			}
		}
		// Raised only when a slave was created or removed, not when one was merely repositioned.
		if (wallsChanged && this.WallsCountChanged != null)
		{
			this.WallsCountChanged();
		}
	}

	private bool IsConnectable(TileEntity neighbour)
	{
		// A wall being dragged counts only once its tiles are updating, matching the check on this
		// wall.
		return neighbour.Building != null && EntityConfigUtils.IsWall(neighbour.TemplateAsBuilding) && neighbour != Entity && (!neighbour.Selectable.Moving || neighbour.Position.UpdateTiles);
	}

	public static int GetWallOffsetX(DualWallDirection direction)
	{
		// Directions not listed, including any unknown value, get 0.
		switch (direction)
		{
		case DualWallDirection.Top2:
			return -3;
		case DualWallDirection.TopSlightLeft:
		case DualWallDirection.Top1:
		case DualWallDirection.TopSlightRight:
		case DualWallDirection.TopRight:
			return -2;
		case DualWallDirection.RightSlightTop:
			return -1;
		case DualWallDirection.RightSlightBottom:
			return 1;
		case DualWallDirection.BottomRight:
			return 2;
		default:
			return 0;
		}
	}

	public static int GetWallOffsetY(DualWallDirection direction)
	{
		switch (direction)
		{
		case DualWallDirection.TopSlightLeft:
			return -1;
		case DualWallDirection.TopSlightRight:
			return 1;
		case DualWallDirection.TopRight:
		case DualWallDirection.RightSlightTop:
		case DualWallDirection.Right1:
		case DualWallDirection.RightSlightBottom:
		case DualWallDirection.BottomRight:
			return 2;
		case DualWallDirection.Right2:
			return 3;
		default:
			return 0;
		}
	}

	private TileEntity ListenContainer(int x, int y)
	{
		// Subscribes even to an empty tile, so a building placed there later triggers a rebuild.
		TileContainer tileContainer = Tiles.Get(x, y);
		if (tileContainer != null)
		{
			containers.Add(tileContainer);
			tileContainer.BuildingChanged += HandleBuildingChanged;
			return tileContainer.GetContainedBuilding();
		}
		return null;
	}

	public override void OnRemoved()
	{
		// Drops every subscription and removes all spawned slaves along with the wall.
		base.OnRemoved();
		Position.Moved -= HandleMoved;
		Position.GivenUpTiles -= PreUpdateTiles;
		Position.PreUpdateTiles -= PreUpdateTiles;
		UnlistenContainers();
		for (int i = walls.Length - 1; i >= 0; i--)
		{
			if (walls[i] != null)
			{
				walls[i].Entity.Remove();
			}
		}
	}

	public static DualWallDirection[] AllWallDirections
	{
		get
		{
			// Computed once and shared by all large walls.
			if (_allWallDirections == null)
			{
				_allWallDirections = (DualWallDirection[])Enum.GetValues(typeof(DualWallDirection));
			}
			return _allWallDirections;
		}
	}
}
