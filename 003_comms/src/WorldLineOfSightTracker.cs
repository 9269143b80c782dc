/*
 * Works out, for each threatening targetable building, which nearby tiles it can see past walls,
 * and records that on the tiles. Buildings are queued after initial population, and again around a
 * wall removed from the defensive owner. Each Tick handles at most ten queued buildings. For each
 * one, tiles are visited ring by ring outward from the center. A wall tile adds an angle interval
 * to a list, and a later tile whose angle falls inside any listed interval loses sight, while the
 * others gain it at that ring distance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WorldLineOfSightTracker : TileWorldComponent
{
	private const Int32 entitiesPerTick = 10;
	private const Int32 maxRange = 8;
	private List<TileEntity> entitiesToUpdate = new List<TileEntity>();

	public WorldLineOfSightTracker()
	{
	}

	public override void InitialEntitiesPopulated()
	{
		base.InitialEntitiesPopulated();
		
		QueueUpdateAllEntities();
		
		if (World.DefensiveOwner != null) 
		{
			World.DefensiveOwner.OwnedEntityRemoved += EntityRemoved;
		}
	}
	
	private void QueueUpdateAllEntities()
	{
		foreach(TileEntity entity in World.Entities.Entities)
		{
			QueueEntityToUpdate(entity);
		}
	}

	public override void Tick(Single deltaTime)
	{
		base.Tick(deltaTime);

		// Takes from the front, so buildings are handled in the order they were queued.
		for (Int32 count = 0; count < entitiesPerTick && entitiesToUpdate.Count > 0; count++)
		{
			TileEntity entity = entitiesToUpdate[0];
			UpdateLineOfSightForEntity(entity);
			entitiesToUpdate.Remove(entity);
		}

	}
	
	private void EntityRemoved(TileEntity entity)
	{
		if(entity != null && EntityConfigUtils.IsWall(entity.Template))
		{
			// Every entity within maxRange of the removed wall is offered to the queue, which
			// filters them.
			World.Tiles.ForEachEntityInRange(entity.CenterPosition, 0f, maxRange, (tileEntity, distance) =>
			{
				QueueEntityToUpdate(tileEntity);
				return true;
			});
		}
	}

	private void QueueEntityToUpdate(TileEntity building)
	{
		// Contains keeps an entity from being queued twice.
		if(building != null && building.Building != null && building.Targetable && building.Status.Threat > 0f && !entitiesToUpdate.Contains(building))
		{
			entitiesToUpdate.Add(building);
		}
	}

	private void UpdateLineOfSightForEntity(TileEntity entity)
	{
		// One list serves all rings, so walls found on inner rings shade tiles on outer ones. This
		// depends on rings being processed in increasing order.
		List<KeyValuePair<float, float>> blockedRanges = new List<KeyValuePair<float, float>>();
		if(entity != null)
		{	
			// Range 0 is the center tile alone, and range runs up to 7.
			for(int range = 0; range < maxRange; range++)
			{
				int minX = (int)entity.CenterPosition.x - range;
				int minY = (int)entity.CenterPosition.y - range;
				int maxX = (int)entity.CenterPosition.x + range;
				int maxY = (int)entity.CenterPosition.y + range;
				
				//process tiles, clockwise starting from the top left
				for(int x = Math.Max(minX, 0), y = maxY; x <= maxX; x++)
				{
					TileContainer tile = Tiles.Get(x, y);
					if(tile != null) {
						ProcessTile(tile, entity, blockedRanges, range);
					}
					else
					{
						break;
					}
				}
				
				for(int x = maxX, y = maxY - 1; y >= minY; y--)
				{
					TileContainer tile = Tiles.Get(x, y);
					if(tile != null) {
						ProcessTile(tile, entity, blockedRanges, range);
					}
					else
					{
						continue;
					}
				}
				
				for(int x = maxX - 1, y = minY; x >= minX; x--)
				{
					TileContainer tile = Tiles.Get(x, y);
					if(tile != null) {
						ProcessTile(tile, entity, blockedRanges, range);
					}
					else
					{
						continue;
					}
				}
				
				for(int x = minX, y = minY + 1; y < maxY; y++)
				{
					TileContainer tile = Tiles.Get(x, y);
					if(tile != null) {
						ProcessTile(tile, entity, blockedRanges, range);
					}
					else
					{
						continue;
					}
				}
			}
		}
	}

	private void ProcessTile(TileContainer tile, TileEntity entity, List<KeyValuePair<float, float>> blockedRanges, int range)
	{
		bool isCovered = true;
		float angle = CalculateAngle(entity.CenterPosition, new Vector2(tile.X, tile.Y));
		
		if(TileIsBlocked(tile, entity))
		{
			isCovered = false;
			
			float minAngle = angle;
			float maxAngle = angle;
			// x and y each take -0.51 and 0.51, so the four test points are corners just outside
			// the tile.
			for(float x = -0.51f; x < 1; x+= 1.02f) {
				for(float y = -0.51f; y < 1; y+= 1.02f) {
					float testAngle = CalculateAngle(entity.CenterPosition, new Vector2(tile.X + x, tile.Y + y));
					// Shifts a corner angle by a full turn when it lies across the ±π seam from
					// the others, so the interval stays contiguous.
					if(testAngle - minAngle > Mathf.PI)
					{
						testAngle -= Mathf.PI * 2;
					}
					if(maxAngle - testAngle > Mathf.PI)
					{
						testAngle += Mathf.PI * 2;
					}
					if(testAngle < minAngle)
					{
						minAngle = testAngle;
					}
					if(testAngle > maxAngle)
					{
						maxAngle = testAngle;
					}
				}
			}
			
			//Some walls straddle the pivot point (as all entities are drawn at a right angle)
			if(maxAngle - minAngle > Math.PI)
			{
				// The result is an interval above π. For example, min -3.0 and max 3.0 become 3.0
				// to about 3.28.
				float swap = minAngle + Mathf.PI * 2;
				float temp = maxAngle;
				maxAngle = swap;
				minAngle = temp;
			}
			blockedRanges.Add(new KeyValuePair<float, float>(minAngle, maxAngle));
		}
		else
		{
			foreach(KeyValuePair<float,float> blockedRange in blockedRanges)
			{
				if(angle >= blockedRange.Key && angle <= blockedRange.Value)
				{
					isCovered = false;
				}
				else if(angle + Math.PI * 2 >= blockedRange.Key && angle + Math.PI * 2 <= blockedRange.Value)
				{
					isCovered = false;
				}
			}
		}
		
		if(isCovered)
		{
			tile.SetLineOfSight(entity, range);
		}
		else
		{
			tile.UnsetLineOfSight(entity);
		}
	}
	
	private float CalculateAngle(Vector2 origin, Vector2 point)
	{
		// Atan2 gives radians from -π to π.
		return (float)Math.Atan2(point.y - origin.y, point.x - origin.x);
	}
	
	private bool TileIsBlocked(TileContainer tile, TileEntity entity)
	{
		if(tile.GetWallSegment() != null)
		{
			return true;
		}
		
		int xDir = 0;
		int yDir = 0;
		if(tile.X > entity.CenterPosition.x)
		{
			xDir = 1;
		}
		else if(tile.X < entity.CenterPosition.x)
		{
			xDir = -1;
		}
		
		if(tile.Y > entity.CenterPosition.y)
		{
			yDir = 1;
		}
		else if(tile.Y < entity.CenterPosition.y)
		{
			yDir = -1;
		}
		
		// A diagonal tile counts as blocked when both of its orthogonal neighbours toward the
		// entity are walls. For an entity at (5,5), tile (7,8) checks (6,8) and (7,7).
		if(xDir != 0 && yDir != 0)
		{
			TileContainer tileA = Tiles.Get(tile.X - xDir, tile.Y);
			TileContainer tileB = Tiles.Get(tile.X, tile.Y - yDir);
			if(tileA != null && tileA.GetWallSegment() != null && tileB != null && tileB.GetWallSegment() != null)
			{
				return true;
			}
		}

		return false;
	}
}
