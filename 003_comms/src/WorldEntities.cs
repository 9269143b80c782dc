/*
 * Keeps the world's entity list, ticks it, and raises Added and Removed. It also finds buildings
 * whose loaded position is not allowed and moves them. Add checks each building and queues invalid
 * ones. ValidateBuildingPositions moves them after initial population, and again from
 * SyncValidatedBuildings, which sends the collected MoveBuildingTO records as one edit command and
 * then clears them. The lookup and ForEach helpers walk the same list. The ForEach helpers go from
 * last to first and stop when the callback returns false.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;

public class WorldEntities : TileWorldComponent
{
	public readonly List<TileEntity> Entities = new List<TileEntity>();
	
	public Action<TileEntity> Added;
	public Action<TileEntity> Removed;

	private List<TileEntity> invalidBuildings = new List<TileEntity>(); //If world is loaded with invalid building positions, an attempt to fix/move should be performed...
	private List<MoveBuildingTO> validatedBuildings = new List<MoveBuildingTO>();
	
	public WorldEntities()
	{
	}
	
	public override void Tick(float deltaTime)
	{
		// Walking backwards lets RemoveAt(i) drop an entry without skipping the next one. Entities
		// appended during this pass start past the first index visited, so they are not ticked
		// until the next tick.
		for (int i = Entities.Count - 1; i >= 0; i--)
		{
			TileEntity entity = Entities[i];
			if (entity.IsRemoved)
			{
				// The entity leaves the list before OnRemoved and Removed run, so handlers already
				// see the list without it.
				Entities.RemoveAt(i);
				
				entity.OnRemoved();
				
				if (Removed != null) 
				{
					Removed(entity);
				}
			}
			else
			{
				entity.Tick(deltaTime);
			}
		}
	}
	
	public void Add(TileEntity entity)
	{
		Entities.Add(entity);
		entity.SetParent(World);

		if (entity.Template is BuildingTemplate)
		{
			CheckBuildingValidity(entity);
		}

		if (Added != null) Added(entity);
	}

	public TileEntity GetEntityById(uint id)
	{
		return Entities.Find(entity => entity.Id == id);
	}

	public delegate Boolean ForEachBuildingDelegate(EntityBuilding building);

	public void ForEachTargetableBuilding(ForEachBuildingDelegate callback)
	{
		for (int i = Entities.Count - 1; i >= 0; i--)
		{
			EntityBuilding building = Entities[i].Building;
			// Entities that are not Targetable are skipped but do not stop the loop.
			if (building != null && building.Entity.Targetable && !callback(building)) 
			{
				break;
			}
		}
	}
	
	public void ForEachBuilding(ForEachBuildingDelegate callback)
	{
		for (int i = Entities.Count - 1; i >= 0; i--)
		{
			EntityBuilding building = Entities[i].Building;
			if (building != null && !building.Entity.IsRemoved && !callback(building)) 
			{
				break;
			}
		}
	}
	
	public int CountBuildings(BuildingSelector selector)
	{
		return Entities.Count(e => e.Matches(selector));
	}

	public TileEntity FindCastle()
	{
		// Returns the first entity tagged "castle" in list order, or null if there is none.
		return Entities.Find( e=>e.Template.tags.Contains("castle") );
	}

	public TileEntity FindWorkshop() {
		return Entities.Find(e => e != null && e.Template != null && e.Template.entityTemplateTO.upgradePath == "uti-workshop");
	}

	public delegate Boolean ForEachEntityDelegate(TileEntity entity);

	public void ForEachEntity(ForEachEntityDelegate callback)
	{
		for (int i = Entities.Count - 1; i >= 0; i--)
		{
			TileEntity entity = Entities[i];
			if (entity.Targetable && !callback(entity)) 
			{
				break;
			}
		}
	}

	public IEnumerable<EntityBuilding> IterateBuildings()
	{
		foreach (TileEntity entity in Entities)
		{
			EntityBuilding building = entity.Building;
			if (building != null)
			{
				yield return building;
			}
		}
	}

	public override void InitialEntitiesPopulated()
	{
		base.InitialEntitiesPopulated();
        
		ValidateBuildingPositions();
	}

	private bool IsValidBuildingPosition(TileEntity entity)
	{
		// Obstacles count as valid wherever they are.
		if (entity.TemplateAsBuilding != null && entity.TemplateAsBuilding.type == BuildingType.Obstacle)
		{
			return true;
		}

		var currentCenterPos = entity.CenterPosition;
		var validPos = Setup.GetValidPosition(entity);
		
		// With a configured position, the current center must match it exactly. Without one, the
		// center only has to be a tile in range.
		if (validPos != null){
			return (currentCenterPos.x == validPos.Value.x && currentCenterPos.y == validPos.Value.y);
		}

		return Tiles.InRange((int)currentCenterPos.x, (int)currentCenterPos.y);
	}

	private void ValidateBuildingPositions()
	{
		foreach (var entity in invalidBuildings)
		{
			// Entries are checked again here because they may have been moved since Add queued
			// them.
			if (IsValidBuildingPosition(entity)) continue;

			var pos = entity.Position;
			var tile = pos.Tile;

			// The previous top-left is captured before any move changes the position.
			var moveCmd = new MoveBuildingTO()
			{
				id = entity.Uid, 
				previousX = pos.TopLeft.x, 
				previousY = pos.TopLeft.y,
			};

			var validPos = Setup.GetValidPosition(entity);
			if (!validPos.HasValue){ //defaults provided not ok, we do our best to fit anywhere... we don't save here, so on next login player has chance to move it to a more appropriate location
				// The search starts a quarter of the way into the map. A negative result means
				// nothing fits, so the building stays put and no command is recorded.
				var foundTilePos = TileWorldUtils.FindFreeSpaceToFit(World, new TilePosition(Setup.Width/4,Setup.Height/4), new Vector2(pos.TileWidth, pos.TileHeight));
				Logger.WarnCh("tileworld", "Found invalid building : " + entity + "... Moved to: " + foundTilePos);
				if (foundTilePos.x >= 0 && foundTilePos.y >= 0){
					moveCmd.newX = foundTilePos.x;
					moveCmd.newY = foundTilePos.y;
					validatedBuildings.Add(moveCmd);
					pos.SetTopLeftPosition(foundTilePos.x, foundTilePos.y);
				}
			}
			else{ //valid tile pos given, fix on the client...will fix clientBeforeServer though
				Logger.WarnCh("tileworld", "Found building in incorrect position : " + entity + "... Moved to: [" + validPos.Value.x + ", "+ validPos.Value.y + "]");
				// The move goes by the center, but the command carries the resulting top-left.
				pos.SetCenterPosition(validPos.Value.x, validPos.Value.y);
				var newTopLeft = pos.TopLeft;
				moveCmd.newX = newTopLeft.x;
				moveCmd.newY = newTopLeft.y;
				validatedBuildings.Add(moveCmd);
			}
		}
		// Clearing means each queued entity is handled once, so later calls only see buildings
		// added since.
		invalidBuildings.Clear();
	}

	public void SyncValidatedBuildings()
	{
		// Running validation first covers buildings added after the initial population.
		ValidateBuildingPositions();

		if (validatedBuildings.Count > 0)
		{
			comms.EditVillageCommand.CreateAndEnqueue(validatedBuildings);
			validatedBuildings.Clear();
		}
	}

	public TileEntity CreateShuttle(ShuttleTemplate template)
	{
		// The shuttle gets a weak id, belongs to the user owner and is placed at the configured
		// spawn point. Adding it through World.Entities fires Added.
		var shuttleEntity = World.Factory.Create(template.shuttleTemplate, World.Owners.UserOwner, World.Factory.GenerateWeakId(), template);
		shuttleEntity.Position.SetCenterPosition(GameFeatures.Instance.Shuttle_SpawnPointX, GameFeatures.Instance.Shuttle_SpawnPointY, GameFeatures.Instance.Shuttle_SpawnPointZ);
		World.Entities.Add(shuttleEntity);
		return shuttleEntity;
	}

	public TileEntity FindShuttle(ShuttleTemplate template)
	{
		foreach(TileEntity shuttle in Entities)
		{
			// Only troop entities with a shuttle template count. The first one whose template id
			// matches is returned.
			if(shuttle.TemplateAsTroop != null && shuttle.ShuttleTemplate != null)
			{
				if(shuttle.ShuttleTemplate.id == template.id)
				{
					return shuttle;
				}
			}
		}
		return null;
	}
	
	private void CheckBuildingValidity(TileEntity entity)
	{
		if (!IsValidBuildingPosition(entity))
		{
			invalidBuildings.Add(entity);
		}

		//if we find a valid position for something, we should make sure that the building is set to be immovable.
		var validPos = Setup.GetValidPosition(entity);
		if (validPos != null){ //exists in validpositions...
			var selectable = entity.Selectable;

			if (selectable != null && selectable.HasMovableTag){
				Logger.WarnCh("tileworld", "Found building in with a set position, but is still set to be movable: " + entity);
			}
		}
	}
}
