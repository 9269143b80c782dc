using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Static helpers for tile placement, castle unlock listing, line-of-fire blocking and shuttle
/// landing; all tile coordinates are integer grid cells.
/// </summary>
public static class TileWorldUtils
{
	public static Vector3 Floor(Vector3 point)
	{
		point.x = Mathf.Floor(point.x);
		point.y = Mathf.Floor(point.y);
		point.z = Mathf.Floor(point.z);
		return point;
	}

	public static Vector3 Round(Vector3 point)
	{
		point.x = Mathf.Round(point.x);
		point.y = Mathf.Round(point.y);
		point.z = Mathf.Round(point.z);
		return point;
	}

	/// <summary>
	/// Subtracting 0.49 before rounding makes an exact half snap down rather than up: 2.5 becomes
	/// 2, while 2.51 becomes 3.
	/// </summary>
	public static Vector3 RoundFromTopLeft(Vector3 point)
	{
		point.x = Mathf.Round(point.x - 0.49f);
		point.y = Mathf.Round(point.y - 0.49f);
		point.z = Mathf.Round(point.z - 0.49f);
		return point;
	}

	/// Find a position to spawn a building nearest to a given position
	public static TilePosition FindFreeSpaceToFit( TileWorld world, Vector3 pos, com.torvinex.wolf.config.EntityTemplate template )
	{
		// The casts truncate toward zero, so a negative fractional position like -0.5 lands on
		// tile 0, not -1.
		return FindFreeSpaceToFit( world, new TilePosition( (int)pos.x, (int)pos.y ), GetSize( template ) );
	}

	/// <summary>
	/// Searches square rings of growing radius around center. Inside a ring any spot on the center
	/// row or column wins at once; off-axis spots are only kept, and the last one found in the ring
	/// is returned after the ring is finished. Returns x = -1 when nothing fits within twice the
	/// larger world dimension.
	/// </summary>
	public static TilePosition FindFreeSpaceToFit( TileWorld world, TilePosition center, Vector2 size )
	{
		TilePosition result = center;
		int radUpperLimit = 0;
		bool swappedIn = false;
		TilePosition swap = center;
		// The limit is twice the larger world side, so the rings reach past every corner even when
		// center lies at an edge.
		for( float limit = Mathf.Max(world.Setup.Width, world.Setup.Height) * 2f; radUpperLimit < limit; radUpperLimit++ )
		{
			for( int rad = -radUpperLimit; rad <= radUpperLimit; rad++ )
			{
				for( int j = -radUpperLimit; j <= radUpperLimit; j++ )
				{
					// Radius 0 hits this branch once with rad and j both zero, so the center
					// itself is tried first.
					if( rad==0 || j==0 )//Checks the sides first
					{
						result.x = center.x + rad;
						result.y = center.y + j;
						if( CanPlaceBuildingAt( world, result, size ) )
						{
							return result;
						}
					}
					else//Checks the corners last
					{
						result.x = center.x + rad;
						result.y = center.y + j;
						if( CanPlaceBuildingAt( world, result, size ) )
						{
							// Later matches overwrite earlier ones, so among corner candidates in
							// the same ring the one scanned last is returned.
							swap = result;
							swappedIn = true;
						}
					}
				}
			}
			if( swappedIn )
			{
				return swap;
			}
		}
		// Only x is set to -1; y keeps the last tried value, so callers must test x alone.
		result.x = -1;
		return result;
	}

	/// Find a position to place a new building near an anchor entity.  Tries to place it right next to it first and spiral outwards from there.
	public static TilePosition FindPlacementNearEntity( TileWorld world, com.torvinex.wolf.config.EntityTemplate template, TileEntity anchorEntity )
	{
		// first try to find an adjacent side to the one being replaced
		if( anchorEntity.Template.upgradePath == template.upgradePath )
		{
			TilePosition tileOffset = anchorEntity.Position.Tile;
			int width = anchorEntity.Position.TileWidth;
			int height = anchorEntity.Position.TileHeight;
			// find an offset equal to the amount of tiles of the building being replaced along each edge.  We'll look for an existing building
			// on that edge and then try to place the new building at the same offset away from its opposite edge.
			TilePosition[] offsetsForMatchingSidesOfBuildings = new TilePosition[]
			{
				new TilePosition( 0, height ),	// top offset
				new TilePosition( width, 0 ),   // right offset
				new TilePosition( 0, -height ), // bottom offset
				new TilePosition( -width, 0 )   // left offset
			};
			for( int i=0; i<offsetsForMatchingSidesOfBuildings.Length; i++ )
			{
				// Looks one building-width or -height beyond the anchor's origin on each side; a
				// same-path building there means the new one goes to the mirror offset on the
				// opposite side.
				TilePosition tileToLookFor = tileOffset + offsetsForMatchingSidesOfBuildings[i];
				TileContainer tileContainer = world.Tiles.GetBounded( tileToLookFor.x, tileToLookFor.y );
				if( tileContainer != null )
				{
					foreach( TileEntity entity in tileContainer.EntitiesByBlock )
					{
						if( entity.Template.upgradePath == anchorEntity.Template.upgradePath )
						{
							// Negating the offset puts the new building flush against the anchor's
							// far edge; this assumes the new template has the anchor's footprint,
							// so the two meet edge to edge.
							TilePosition repositioning = new TilePosition( offsetsForMatchingSidesOfBuildings[i].x * -1, offsetsForMatchingSidesOfBuildings[i].y * -1 );
							TilePosition newBuildingPosition = tileOffset + repositioning;
							if( CanPlaceBuildingAt( world, newBuildingPosition, GetSize( template ) ) )
							{
								return newBuildingPosition;
							}
						}
					}
				}
			}
		}
		
		// otherwise just look for anywhere nearby where the building will fit
		
		return FindFreeSpaceToFit( world, anchorEntity.CenterPosition, template );
	}

	/** Check that there are no tiles blocked by buildings at the provided position */
	public static bool CanPlaceBuildingAt( TileWorld world, TilePosition tile, Vector2 size )
	{
		// The end tile is exclusive: a 2x3 building at (5,7) checks x 5..6 and y 7..9.
		TilePosition endingTile = new TilePosition( (int)size.x, (int)size.y );
		endingTile.x += tile.x;
		endingTile.y += tile.y;

		// double for loop to check all spaces
		TilePosition currentTile;
		for( currentTile = new TilePosition( tile.x, tile.y ); currentTile.x < endingTile.x; currentTile.x++ )
		{
			for( currentTile.y = tile.y; currentTile.y < endingTile.y; currentTile.y++ )
			{
				TileContainer tileContainer = world.Tiles.GetBounded( currentTile.x, currentTile.y );
				if( tileContainer == null )
				{
					// Any footprint tile outside the world rejects the spot, so buildings never
					// hang over the edge.
					return false;// out of bounds of the world
				}
				if( tileContainer.HasPlacedBuilding )
				{
					return false; // something blocking
				}
			}
		}
		return true; // passed all
	}

	// Get the size of a template in tiles
	public static Vector2 GetSize( com.torvinex.wolf.config.EntityTemplate template )
	{
		// Non-building templates such as troops count as occupying a single tile.
		Vector2 size = new Vector2( 1, 1 );
		com.torvinex.wolf.config.BuildingTemplate building = template as com.torvinex.wolf.config.BuildingTemplate;
		if( building != null )
		{
			size.x = building.width;
			size.y = building.height;
		}
		return size;

	}

	public static int CountBuildingsByUpgradePath( this TileWorld world, string upgradePath )
	{
		int count = 0;
		foreach( TileEntity entity in world.Entities.Entities )
		{
			// Only built or under-construction buildings count toward caps; placeholders not yet
			// started and removed entities are skipped.
			if( entity != null && entity.TemplateAsBuilding != null &&
			    // Exclude buildings that have not started construction yet
			    !( entity.Selectable != null && entity.Selectable.Placeholder ) &&
			    // Exclude removed buildings
			    !entity.IsRemoved &&
			    ( entity.TemplateAsBuilding.entityTemplateTO.upgradePath == upgradePath ) )
			{
				count++;
			}
		}
		return count;
	}

	// return the index of the first castle level whose cap is above the current building count
	// returns -1 if no castle level allows another one
	public static int CanBuildAnotherAtCastleLevel( this TileWorld world, com.torvinex.wolf.config.BuildingTemplate candidateTemplate )
	{
		// early-out if this building doesn't have an upgrade path
		if( candidateTemplate.upgradePath == null )
		{
			return 0;
		}
		
		// first find how many the user has now
		int currentCount = CountBuildingsByUpgradePath(world, candidateTemplate.upgradePath.id);
		ICollection<int> maxAtLevels = candidateTemplate.upgradePath.maximumPerCastleLevel;

		// go through each castle level they have defined
		// see if there is a cap
		// return the index of that cap
		// this simply lets us compare the current count against the current earned maximums
		for( int i = 0; i < maxAtLevels.Count; i++ )
		{
			// ElementAt on an ICollection walks from the start each time; the lists are short
			// castle-level caps, so the scan stays cheap.
			if( currentCount < maxAtLevels.ElementAt(i) )
			{
				return i;
			}
		}
		return -1;
	}

	public static List<BuildingCastleUnlock> FindBuildingsUnlocked( PlayerProfile profile, int targetCastleLevel = 0 )
	{
		// This reads the profile's defensive castle level, while the overload still looks at the
		// live session world for placed buildings.
		return FindBuildingsUnlocked( profile.World.DefensiveOwner.CastleLevel, targetCastleLevel );
	}

	/// <summary>
	/// Scan through all buildings available to the player to determine which will unlock next, how many
	/// additional buildings will unlock, and what level the player's castle will upgrade to.
	/// </summary>
	public static List<BuildingCastleUnlock> FindBuildingsUnlocked( int currentCastleLevel, int targetCastleLevel = 0 )
	{
		var result = new List<BuildingCastleUnlock>();
		com.torvinex.wolf.config.BuildingTemplate nextCastle;
		
		var currentCastle = Config.Shared.buildings.FirstOrDefault(
			b => b.tags.Contains("castle") && b.level == currentCastleLevel);
		
		// A target level of 0 means compare against the next castle level rather than a chosen
		// one.
		if ( targetCastleLevel == 0 )
		{
			nextCastle = EntityConfigUtils.FindNextLevel(currentCastle, false);
		}
		else
		{
			nextCastle = EntityConfigUtils.FindBuildingByPathAndLevel(currentCastle.upgradePath, targetCastleLevel, true);
		}
		
		if( nextCastle == null )
		{
			return result;
		}

		// gather all of the buildings that *are* listed in the shop, and then check for unlocks
		// that only exist on active building instances
		var shopItems = new HashSet<com.torvinex.wolf.config.UpgradePath>();

		// iterate across all categories, and all items in those categories
		foreach( var shopCat in Config.Shared.shopCategories )
		{
			foreach( var item in shopCat.items )
			{
				var catBuilding = item.building;
				if( catBuilding == null || catBuilding.upgradePath == null )
					continue;

				shopItems.Add( catBuilding.upgradePath );
				
				// does this building have new quantity requirements at the next castle level?
				var countAtCurLevel = EntityConfigUtils.GetMaxBuildingCountAtCastle( catBuilding, currentCastle.level );
				var countAtNextLevel = EntityConfigUtils.GetMaxBuildingCountAtCastle(catBuilding, nextCastle.level);
				// The Exists check keeps one quantity entry per upgrade path when the same
				// building appears in several shop categories.
				if (countAtCurLevel < countAtNextLevel && !result.Exists(b => b.template.upgradePath == catBuilding.upgradePath))
				{
					// IsNew is set only when the player could build none of this at the current
					// level.
					result.Add(new BuildingCastleUnlock{ AddCount = countAtNextLevel - countAtCurLevel, template = catBuilding, IsNew = ( countAtCurLevel == 0 ) });
				}
				
				// does the next level of this building unlock new buildings at the next castle level?				
				ProcessCastleUnlockedLevel(catBuilding, nextCastle.level, result);
			}
		}

		// Buildings owned but not sold in the shop are scanned here so their later-level unlocks
		// still show up. Returning true carries on to the next building.
		Session.Instance.Profile.World.Entities.ForEachTargetableBuilding( delegate (EntityBuilding building) {
			var catBuilding = building.TemplateAsBuilding;
			
			// this building does not appear on the shop list, but may have unlocks that come later
			if( catBuilding.upgradePath != null &&
				!shopItems.Contains( catBuilding.upgradePath )
			  ) {
				ProcessCastleUnlockedLevel( catBuilding, nextCastle.level, result );
			}
			return true;
		});

		return result;
	}


	static void ProcessCastleUnlockedLevel( com.torvinex.wolf.config.BuildingTemplate template, int castleLevel, List<BuildingCastleUnlock> unlocks )
	{
		// Castles are skipped because the castle upgrade is itself the thing being previewed.
		if( template.tags.Contains( "castle" ) )
		{
			return;
		}

		// Starts from level 1 of the path and walks upward, stopping at the first level gated on
		// exactly this castle level.
		template = EntityConfigUtils.FindBuildingByPathAndLevel( template.upgradePath, 1, false );
		while( template != null )
		{
			if( template.requirement is com.torvinex.wolf.config.CastleLevelRequirement )
			{
				var reqCastleLevel = (com.torvinex.wolf.config.CastleLevelRequirement) template.requirement;
				if( reqCastleLevel.minCastleLevel == castleLevel )
				{
					// Reuses a quantity entry from the shop pass for the same path, so an item can
					// carry both AddCount and ChangedLevel.
					BuildingCastleUnlock existingEntry = unlocks.Find( u => u.template.upgradePath == template.upgradePath );
					if( existingEntry == null )
					{
						existingEntry = new BuildingCastleUnlock();
						unlocks.Add( existingEntry );
					}
					existingEntry.template = template;
					existingEntry.ChangedLevel = true;
					return;
				}
			}
			template = EntityConfigUtils.FindNextLevel( template, false );
		}
	}

	// walks from the start to the end position and returns the wall or blocking building in the way, or null if the path is clear
	public static TileEntity IsPathBlocked( Vector3 startPosition, Vector3 endPosition, TileWorld world, TileEntity target, bool includeBuildings = false)
	{
		if( world == null )
		{
			return null;
		}
		TileContainer lastTile = null;
		// Equal start and end give zero distance; the division then yields NaN, the loop never
		// runs, and the result is null.
		Vector3 vectorToTargetTile = endPosition - startPosition;
		float actualDistance = vectorToTargetTile.magnitude;
		Vector3 normalizedVecorToTargetTile = vectorToTargetTile / actualDistance;
		// Samples once per world unit along the line, so a diagonal step can skip past a corner
		// tile; the checks below cover those gaps.
		for( int i = 0; i < actualDistance; i++ )
		{
			Vector3 movingTilePosition = startPosition + normalizedVecorToTargetTile * i;
		
			TileContainer tile = world.Tiles.Get( movingTilePosition.x, movingTilePosition.y );

			TileEntity result =  CheckTile(tile, target, includeBuildings);

			if (result != null)
			{
				return NullOrDifferent( result, target );
			}

			// for tiles that arent the start and end tile, we need to also check between tiles
			// since the raycast doesnt start exactly on the center point of the starting tile nor does it
			// end on the center point of the target tile
			// ie: if the shooter is underneath a wall, it could be directly under a wall on the same column
			// thats why we need to check between tiles
			if (lastTile != null)
			{
				// only have the problem if were past the first (0,0) tile
				if (Math.Abs(tile.X - lastTile.X) > 0 && Math.Abs(tile.Y - lastTile.Y) > 0)
				{
					// and we are in a new column / row from the last tile
					TileContainer betweenCheck = world.Tiles.Get(tile.X, lastTile.Y);
					
					result = CheckTile(betweenCheck, target, includeBuildings);
					
					if (result != null)
					{
						betweenCheck = world.Tiles.Get(lastTile.X, tile.Y);
					
						result = CheckTile(betweenCheck, target, includeBuildings);
						
						if (result != null)
						{
							return NullOrDifferent( result, target );
						}			
					}
				}
				else if (Math.Abs(tile.X - lastTile.X) > 1)
				{
					// A sample that jumps two columns checks only the one cell right after the
					// lower column, on the current row.
					TileContainer betweenCheck = world.Tiles.Get(Math.Min(tile.X, lastTile.X) + 1, tile.Y);
					TileEntity result2 = CheckTile(betweenCheck, target, includeBuildings);
					if (result2 != null)
					{
						return NullOrDifferent( result2, target );
					}
				}
				else if (Math.Abs(tile.Y - lastTile.Y) > 1)
				{
					TileContainer betweenCheck = world.Tiles.Get(tile.X, Math.Min(tile.Y, lastTile.Y) + 1);
					TileEntity result2 = CheckTile(betweenCheck, target, includeBuildings);
					if (result2 != null)
					{
						return NullOrDifferent( result2, target );
					}
				}
			}

			lastTile = tile;
		}

		return null;
	}

	static TileEntity NullOrDifferent( TileEntity result, TileEntity target )
	{
		// troops are the only other valid thing to be targeted
		// so return the result only if its not a building and its not the target
		if( result == target || ( result != null && target != null && result.Status == target.Status ) )
		{
			return null;
		}
		return result;
	}

	private static TileEntity CheckTile( TileContainer tile, TileEntity target, bool includeBuildings )
	{
		if (tile == null)
		{
			return null;
		}

		// The target building is always returned even without includeBuildings, so the caller can
		// stop there and NullOrDifferent can turn it into a clear path.
		if (target != null && tile.GetBuildingIfBlocking() == target)
		{
			return tile.GetBuildingIfBlocking();
		}

		if (tile.GetBuildingIfBlocking() != null && includeBuildings)
		{
			return tile.GetBuildingIfBlocking();
		}

		return tile.GetWallSegment();
	}

	public static com.torvinex.wolf.config.LandingPadTemplate FindClosestLandingZone( float deployX, float deployY, TileWorld world )
	{
		float distSqr = float.MaxValue;
		List<com.torvinex.wolf.config.LandingPadTemplate> deployZones = world.Setup.LandingZones;
		com.torvinex.wolf.config.LandingPadTemplate closestZone = null;

		foreach( com.torvinex.wolf.config.LandingPadTemplate deployZone in deployZones )
		{
			for (int i = (int)deployZone.bounds.min.x; i < deployZone.bounds.min.x + deployZone.bounds.size.x; i++)
			{
				for (int j = (int)deployZone.bounds.min.y; j < deployZone.bounds.min.y + deployZone.bounds.size.y; j++)
				{
					// Despite the distSqr name, the value compared is Manhattan distance to each
					// integer cell of the pad.
					float manhattan = Mathf.Abs(deployX - i) + Mathf.Abs(deployY - j);
					if (manhattan < distSqr)
					{
						distSqr = manhattan;
						closestZone = deployZone;
					}
				}
			}
		}

		return closestZone;
	}

	/// <summary>
	/// Picks the nearest pad cell whose surrounding 3x3 block holds no shuttle. Falls back to
	/// (0,0,0) with a null zone when every candidate is occupied or no zones exist.
	/// </summary>
	public static Vector3 CalculateLandingPositionForShuttle( float deployX, float deployY, TileWorld world, out com.torvinex.wolf.config.LandingPadTemplate closestZone )
	{
		float distSqr = float.MaxValue;
		Vector3 shuttleLandingPosition = new Vector3( 0f, 0f, 0f );
		List<com.torvinex.wolf.config.LandingPadTemplate> deployZones = world.Setup.LandingZones;
		closestZone = null;

		foreach( com.torvinex.wolf.config.LandingPadTemplate deployZone in deployZones )
		{
			for (int i = (int)deployZone.bounds.min.x; i < deployZone.bounds.min.x + deployZone.bounds.size.x; i++)
			{
				for (int j = (int)deployZone.bounds.min.y; j < deployZone.bounds.min.y + deployZone.bounds.size.y; j++)
				{
					float manhattan = Mathf.Abs( deployX - i ) + Mathf.Abs( deployY - j );
					if( manhattan < distSqr )
					{
						bool valid = true;
						world.Tiles.ForEachTileContainerInArea( i-1, j-1, i+1, j+1, delegate( TileContainer container )
						{
							List<TileEntity> entities = container.EntitiesByBlock;
							foreach( TileEntity entity in entities )
							{
								ShuttleNavigation shuttle = entity.FindComponent<ShuttleNavigation>();
								if( shuttle != null )
									valid = false;
							}
							// Returning false stops the area walk as soon as a shuttle is found.
							return valid;
						});
						if( valid )
						{
							distSqr = manhattan;
							shuttleLandingPosition = new Vector3( i, j, 0 );
							closestZone = deployZone;
						}
					}
				}
			}
		}

		return shuttleLandingPosition;
	}

	public static bool ShuttleExistsForTroop( com.torvinex.wolf.config.TroopTemplate troopTemplate, TileWorld world )
	{
		TroopShuttle troopShuttle = world.AttackerState.GetShuttleForTroop( troopTemplate.id );
		if( troopShuttle != null )
		{
			TileEntity shuttleEntity = world.Entities.FindShuttle( troopShuttle.template );
			
			if( shuttleEntity != null )
				return true;
		}
		
		return false;
	}

	// this will return an actual shuttle spawn point if the troop has a real shuttle attached, otherwise it returns some arbitrary position
	public static Vector3 GetShuttleSpawnPointForTroop( com.torvinex.wolf.config.TroopTemplate troopTemplate, TileWorld world, Vector2 position )
	{
		TroopShuttle troopShuttle = world.AttackerState.GetShuttleForTroop( troopTemplate.id );
		if( troopShuttle != null )
		{
			TileEntity shuttleEntity = world.Entities.FindShuttle( troopShuttle.template );

			if( shuttleEntity != null )
			{
				ShuttleNavigation nav = shuttleEntity.FindComponent<ShuttleNavigation>();
				if( nav != null )
				{
					return nav.GetLandingZone( position.x, position.y );
				}
			}
		}
		
		com.torvinex.wolf.config.LandingPadTemplate closestZone;
		// Troops with no live shuttle entity get the nearest free pad cell instead.
		return CalculateLandingPositionForShuttle( position.x, position.y, world, out closestZone );
	}

	public static bool BattleGaveXP(this TileWorld world)
	{
		if (world != null)
		{
			// This assumes a BattleDirector component is present; only the first troop entry's xp
			// is checked.
			var director = world.FindComponent<BattleDirector>();
			var result = director.Setup.PopulateToBattleResult(director.World);
			var xpEarned = result.troopsExperienceEarned;
			return xpEarned.Count > 0 && xpEarned[ 0 ].xpEarned > 0;
		}
		return false;
	}
}
