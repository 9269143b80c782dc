/*
 * Tracks an entity's position on a tile grid, registers it in the tile containers near its center,
 * and pushes it apart from overlapping entities. SetParent reads the template to size the
 * footprint and tile radius, then does the first registration. After that, each position setter
 * re-registers tiles and raises Moved. Collision is a two-step call: CalCollisionForces builds a
 * push vector from entities in the container under the center, and ApplyCollisionForces turns that
 * vector into a Translate. AllTileContainers lists the containers that accepted the entity, so
 * unregistering removes it from those.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;

public class EntityPosition : EntityComponent {
	/// <summary>
	/// Floor on overlap in CalCollisionForces, so barely touching entities still get a visible
	/// push.
	/// </summary>
	private const float MIN_PENETRATION = 0.2f;
	/// <summary>
	/// Used as the jitter size for entities at the same point and as the scale ApplyCollisionForces
	/// puts on the summed force.
	/// </summary>
	private const float DECOLLISION_SEPARATION = 0.0625f;

	
	protected Vector3 center;               // Not public, use TopLeft or CenterPosition properties instead
	/// <summary>
	/// Half the building footprint (at least 1x1) and zero for other entities; it converts between
	/// top-left and center.
	/// </summary>
	private Vector3 centerOffset;           // SemiPrivate, please do not set in client

	/// <summary>
	/// Radius in tiles that decides which containers the entity registers in, kept apart from
	/// PhysicalRadius, which drives collision.
	/// </summary>
	private float tileRadius;

	public event Action<EntityPosition> Moved;
    public event Action GivenUpTiles;
    public event Action PreUpdateTiles;

	public EntityPosition() {
		this.UpdateTiles = true;
		this.Facing = Vector3.down;
	}

	#region Position
	public Vector3 Center { get { return this.center; } }
	public Vector3 TopLeft { get { return this.GetTopLeftFrom(this.center); } }

	public float PhysicalRadius { get; private set; }
	public int TileWidth { get; private set; }
	public int TileHeight { get; private set; }
	public bool UpdateTiles { get; private set; }
	public float Weight;
	private Vector2 collisionForce;

	/// <summary>
	/// Sizes the entity from its template and must run before tile updates, since it creates
	/// AllTileContainers. For example, a 3x2 building gets centerOffset (1.5, 1, 0) and a
	/// tileRadius of sqrt(6)*0.5 ≈ 1.22. A wall adds 1 to that radius. The offset is added to
	/// whatever center already held, which shifts it by half the footprint.
	/// </summary>
	public override void SetParent( TileEntity parent ) {
		base.SetParent( parent );

		this.PhysicalRadius = this.Template.physicalRadius;
		this.tileRadius = 0.1f;

		BuildingTemplate b = this.TemplateAsBuilding;
		if ( b != null ) {
			this.TileWidth = b.width;
			this.TileHeight = b.height;
			int bWidth = Mathf.Max( 1, this.TileWidth );
			int bHeight = Mathf.Max( 1, this.TileHeight );
			this.centerOffset = new Vector3( bWidth * 0.5f, bHeight * 0.5f, 0 );
			this.center += this.centerOffset;

			if ( this.TileWidth > 0 && this.TileHeight > 0 ) {
				// Half the geometric mean of the sides; a 0-width building falls back to the
				// physical radius instead.
				this.tileRadius = Mathf.Sqrt( this.TileWidth * this.TileHeight ) * 0.5f;
			} else {
				this.tileRadius = Mathf.Max( this.tileRadius, this.PhysicalRadius );
			}

			//Adding 1 more tile to the radius for wall goes from center to corner, which occupy more tiles when diagonal
			if (EntityConfigUtils.IsWall(b)) {
				tileRadius += 1;
			}
		} else {
            // We cannot assume this is a TroopTemplate since it might be a projectile, for example
            if ( this.Template is TroopTemplate ) {
				this.FlightHeight = this.TemplateAsTroop.flightHeight;
				// Flight height lives in center.z, so flying troops sit above ground height.
				this.center.z += this.FlightHeight;
				if ( this.PhysicalRadius > 0 ) {
					// Only troops with a body get weight, and only weighted entities join the
					// Decollider below; OnRemoved leaves it on the same test.
					this.Weight = 1f;
				}
            } else if ( this.Template is ProjectileTemplate ) {
                this.UpdateTiles = false;
            }

			this.tileRadius = Mathf.Max( this.tileRadius, this.PhysicalRadius );
		}

		if ( this.Weight > 0f ) {
			this.World.Decollider.Add( this );
		}
		if ( this.PhysicalRadius == 0f ) {
			// Drops the retain count from its initial 1 to 0, so entities without a radius are
			// never Collidable.
			this.ReleaseCollider();
		}

		// Capacity is the area of the radius square, e.g. (2*1.22)^2 rounds up to 6.
		this.AllTileContainers = new List<TileContainer>(Mathf.CeilToInt(Mathf.Pow(tileRadius*2, 2)));
		this.UpdateTileContainers( null, true );
	}

	/// <summary>
	/// Before an Entity is attached, only the coordinates are stored. The z argument defaults to 0
	/// and replaces any height, including flight height.
	/// </summary>
	public void SetCenterPosition( float x, float y, float z = 0 ) {
		this.center.x = x;
		this.center.y = y;
		this.center.z = z;

		if ( this.Entity != null ) {
			this.UpdateTileContainers();
			this.AnnouceMoved();
		}
	}
	public void SetCenterPosition( Vector3 p ) {
		this.center = p;

		if ( this.Entity != null ) {
			this.UpdateTileContainers();
			this.AnnouceMoved();
		}
	}

	/// <summary>
	/// Adds the footprint offset, e.g. top-left (10, 4) on a 3x2 building gives center (11.5, 5).
	/// </summary>
	public void SetTopLeftPosition( float x, float y, float z = 0 ) {
		this.center.x = x + this.centerOffset.x;
		this.center.y = y + this.centerOffset.y;
		this.center.z = z + this.centerOffset.z;

		if ( this.Entity != null ) {
			this.UpdateTileContainers();
			this.AnnouceMoved();
		}
	}

	public Vector3 GetTopLeftFrom( Vector3 centerParm ) {
		return centerParm - this.centerOffset;
	}

	/// <summary>
	/// Steps shorter than sqrt(2) pass the old center, so the tile update scans the box covering
	/// old and new positions without clearing first. A step of (1, 1) has squared length 2, so it
	/// takes the full unregister-and-rescan path.
	/// </summary>
	public void Translate( Vector3 v ) {
		Vector3? previousPosition = null;
		// We only care about the previous position if the magnitude moved was within a tile
		// Arbitrarily picked 1.414^2 (a tile diagonal length squared) to handle this; it's arguably too big to just consider us moved within a tile in unity
		if (v.sqrMagnitude < 2.0f) {
			previousPosition = this.center;
		}
		this.center += v;
		this.UpdateTileContainers(previousPosition);
		this.AnnouceMoved();
	}

    /// <summary>
    /// Moves, then resolves overlap at the new spot and returns whether a push happened. A push
    /// goes through Translate, so Moved can fire twice.
    /// </summary>
    public bool TranslateWithCollisions( Vector3 v, bool ignoreWalls = false, bool ignoreBuildings = false ) {
        Vector3? previousPosition = null;
        // We only care about the previous position if the magnitude moved was within a tile
        // Arbitrarily picked 1.414^2 (a tile diagonal length squared) to handle this; it's arguably too big to just consider us moved within a tile in unity
        if (v.sqrMagnitude < 2.0f) {
            previousPosition = this.center;
        }
        this.center += v;
        this.UpdateTileContainers(previousPosition);
        this.AnnouceMoved();
        CalCollisionForces(ignoreWalls, ignoreBuildings);
        return ApplyCollisionForces(0);
    }

	private void AnnouceMoved() {
		if ( this.Moved != null ) {
			this.Moved( this );
		}
	}

	public void FaceToTarget() {
		if (this.TargetEntity != null)
			FacePosition(this.TargetEntity.CenterPosition);
	}

	public void FacePosition(Vector3 targetPos) {
		FaceVector(targetPos - this.CenterPosition);
	}

	/// <summary>
	/// A zero vector leaves Facing unchanged. Without includeZ the height part is dropped, so
	/// facing stays flat.
	/// </summary>
	public void FaceVector(Vector3 targetVector, bool includeZ = false) {
		if (includeZ) {
			if (targetVector != Vector3.zero) {
				Facing = targetVector.normalized;
			}
		} else {
			if (targetVector.x != 0f || targetVector.y != 0f) {
				targetVector.z = 0f;
				Facing = targetVector.normalized;
			}
		}
	}

	public Vector3 Facing { get; private set; }
	public Vector3 LastFacing { get; private set; }

	public float GetDistanceSquared( TileEntity entity ) {
		return Vector3.SqrMagnitude( this.Center - entity.CenterPosition );
	}

	public float GetDistance( TileEntity entity ) {
		return Vector3.Distance( this.Center, entity.CenterPosition );
	}

	public float GetDistance( Vector3 pos ) {
		return Vector3.Distance( this.Center, pos );
	}

	/// <summary>
	/// Only this entity's radius is subtracted, so a point inside it gives a negative distance.
	/// </summary>
	public float GetDistanceFromOuter( Vector3 pos ) {
		return this.GetDistance( pos ) - this.PhysicalRadius;
	}

	public float GetDistanceFromOuterToOuter( TileEntity entity ) {
		return this.GetDistance( entity ) - entity.Position.PhysicalRadius - this.PhysicalRadius;
	}

	public bool IsInRange( Vector3 pos, float distance ) {
		return Vector3.SqrMagnitude( this.Center - pos ) <= distance * distance;
	}

	public bool IsInRange( TileEntity entity, float distance ) {
		return Vector3.SqrMagnitude( this.Center - entity.CenterPosition ) <= distance * distance;
	}

	public bool IsInRangeFromOuter( Vector3 pos, float distance ) {
		// The radius is added before squaring, so the range is measured from the outer edge.
		distance += this.PhysicalRadius;
		return Vector3.SqrMagnitude( this.Center - pos ) <= distance * distance;
	}

	public override void PopulateToLayoutTO( LayoutEntityTO to ) {
		Vector3 topLeft = this.TopLeft;
		to.x = topLeft.x;
		to.y = topLeft.y;
	}

	#endregion

	#region FlyingAndColliding
	/// <summary>
	/// Starts at 1, so entities are collidable by default; RetainCollider and ReleaseCollider calls
	/// must pair.
	/// </summary>
	private int collidableRetainCount = 1;

	public void RetainCollider() {
		++this.collidableRetainCount;
	}
	public void ReleaseCollider() {
		--this.collidableRetainCount;
	}

	public bool Collidable {
		get { return this.collidableRetainCount > 0; }
	}
	public float FlightHeight { get; private set; }

	private bool _flyingOverride;
	public bool Flying { 
		get {
			return FlightHeight > 0f || _flyingOverride;
		}
	}
	
	public void SetFlyingOverride(bool flyRide) {

		this._flyingOverride = flyRide;
	}
	/// <summary>
	/// Looks only at entities in the single container under the floored center. Pairs involving a
	/// shuttle are skipped, along with non-collidables, the other flying layer, and walls or
	/// buildings when asked. Each overlapping neighbour pushes along the line between centers, and
	/// the sum is divided by this entity's weight.
	/// </summary>
	public void CalCollisionForces( bool ignoreWalls = false, bool ignoreBuildings = false ) {
		this.collisionForce.Set( 0f, 0f );

		if ( !this.Collidable ) {
			return;
		}

		bool flying = this.Flying;

		Vector2 pos = new Vector2( this.Center.x, this.Center.y );

		TileContainer tileContainer = this.Tiles.Get( Mathf.FloorToInt( pos.x ), Mathf.FloorToInt( pos.y ) );
		if ( tileContainer == null ) {
			return; // We are outside the tile bounds
		}

		List<TileEntity> entities = tileContainer.EntitiesByBlock;
		for ( int i = 0, e = entities.Count; i < e; i++ ) {
			TileEntity otherEntity = entities[i];

			if ( otherEntity == this.Entity ) {
				continue;
			}

			EntityPosition otherPos = otherEntity.Position;

			if ( !otherPos.Collidable || otherPos.Flying != flying ) {
				continue;
			}

			if ( ignoreWalls && otherEntity.IsWall() ) {
				continue;
			}
			if ( ignoreBuildings && otherEntity.TemplateAsBuilding != null ) {
				continue;
			}
			if ( otherEntity.ShuttleTemplate != null || this.Entity.ShuttleTemplate != null ) {
				// Only collide shuttles with each other
				continue;
			}

			var otherPosition = new Vector2( otherPos.Center.x, otherPos.Center.y );
			var r = PhysicalRadius + otherPos.PhysicalRadius;
			var r2 = r * r;
			Vector2 v = otherPosition - pos;
			var d2 = v.SqrMagnitude();

			if ( d2 <= 0 ) {
				// At the same point there is no direction to push along, so a random nudge of
				// DECOLLISION_SEPARATION size is used instead.
				Logger.WarnCh( "tileworld", "Troops in same place! " + this.Entity + " " + otherEntity );
				// Simple temporary hack (?) to avoid divide by zero (NaN) errors
				var sign = this.World.Random.GetFloat();
				this.collisionForce.x += Mathf.Sign( sign * 10000 ) * DECOLLISION_SEPARATION;
				this.collisionForce.y += ( sign * 2f - 1f ) * DECOLLISION_SEPARATION;

			} else if ( d2 < r2 ) {
				// Example: radii 0.5 and 0.5 at distance 0.9 give p = 0.1, raised to 0.2. Then m =
				// 0.2/0.9 ≈ 0.222, so against a weight-1 neighbour the push has length 0.2.
				var d = Mathf.Sqrt( d2 );
				var p = r - d;
				// Make sure overlap is at least the minimum
				if ( p < MIN_PENETRATION ) {
					p = MIN_PENETRATION;
				}
				var m = p / d;
				// Inanimate objects have zero weight, which would cause zero divide, so
				// do something special for that.
				if ( otherPos.Weight <= 0 ) {
					m *= 5f;
				} else {
					m *= otherPos.Weight;
				}
				v = v * m;
				this.collisionForce -= v;
			}
		}

		// Weightless entities keep the raw sum.
		if ( this.Weight != 0 ) {
			this.collisionForce /= this.Weight;
		}
	}
	/// <summary>
	/// Scales the force by DECOLLISION_SEPARATION, so the 0.2 push above moves 0.0125 per call. It
	/// returns true only when it moved the entity.
	/// </summary>
	public bool ApplyCollisionForces(float deltaTime) {
		if ( this.collisionForce.x != 0f || this.collisionForce.y != 0f ) {
			this.Translate( new Vector3( this.collisionForce.x * DECOLLISION_SEPARATION, this.collisionForce.y * DECOLLISION_SEPARATION ) );
			return true;
		} else {
			return false;
		}
	}

	#endregion

	#region Tiles

	public TilePosition Tile {
		get {
			var topLeft =  this.TopLeft;
			return new TilePosition( (int)topLeft.x, (int)topLeft.y );
		}
	}

	/// <summary>
	/// Leaves all tiles, and leaves the Decollider only on the same weight test that SetParent used
	/// to join it.
	/// </summary>
	public override void OnRemoved() {
		base.OnRemoved();
		this.UnregisterFromTileContainers();
		if ( this.Weight > 0 ) {
			this.World.Decollider.Remove( this );
		}
	}

	/// <summary>
	/// Clears all registrations and stops later moves from re-registering until TakeUpTiles. The
	/// event fires only if the entity was registered.
	/// </summary>
	public void GiveUpTiles() {
		if ( this.UpdateTiles ) {
			this.UnregisterFromTileContainers();
			this.UpdateTiles = false;

			if ( GivenUpTiles != null ) {
				GivenUpTiles();
			}
		}
	}

	public void TakeUpTiles() {
        if ( !this.UpdateTiles ) {
            this.UpdateTiles = true;
			this.UpdateTileContainers();
        }
	}

	/// <summary>
	/// Walks every tile in the square around the center and hands each container the squared
	/// distance from the tile's center to the entity's center; the container decides whether to add
	/// or remove. Squares are updated step by step using (x+1)^2 = x^2 + 2x + 1. Example: center.x
	/// 5.3 and minX 4 give nextX -0.8 and square 0.64, then add -0.6 to get 0.04 = 0.2^2.
	/// </summary>
	private void UpdateTileContainers( Vector3? previousPosition = null, bool addOnly = false ) {
		if ( !this.UpdateTiles ) {
			return;
		}

        if ( this.PreUpdateTiles != null ) {
            this.PreUpdateTiles();
        }

        float trueR = this.tileRadius;

		int minX, minY, maxX, maxY;
		if ( previousPosition.HasValue ) {
			minX = Mathf.FloorToInt( Mathf.Min( center.x, previousPosition.Value.x ) - trueR );
			minY = Mathf.FloorToInt( Mathf.Min( center.y, previousPosition.Value.y ) - trueR );
			maxX = Mathf.FloorToInt( Mathf.Max( center.x, previousPosition.Value.x ) + trueR );
			maxY = Mathf.FloorToInt( Mathf.Max( center.y, previousPosition.Value.y ) + trueR );
		} else {
			UnregisterFromTileContainers();
			minX = Mathf.FloorToInt( center.x - trueR );
			minY = Mathf.FloorToInt( center.y - trueR );
			maxX = Mathf.FloorToInt( center.x + trueR );
			maxY = Mathf.FloorToInt( center.y + trueR );
		}

		float nextY = minY + 0.5f - center.y;
		float nextSqrY = nextY * nextY;
		float nextDYSqr = 2 * nextY + 1;
		for (int cy = minY; cy <= maxY; ++cy) {
			float nextX = minX + 0.5f - center.x;
			float nextSqrX = nextX * nextX;
			float nextDXSqr = 2 * nextX + 1;
			for (int cx = minX; cx <= maxX; ++cx) {
				TileContainer tc = this.Tiles.Get( cx, cy );
				if ( tc != null ) {
					// Do some trig to determine if tile center falls within entity radius
					// This is an alternative to using center of entity square or full square
					// Instead of checking overlap of entire square for each tile, which isn't accurate enough, we just check the center tile of entity using a radius

					TileContainer.UpdateCollidableResult result = tc.UpdateCollidableEntity( this.Entity, nextSqrX + nextSqrY, addOnly );
					// Mirrors the container's answer so AllTileContainers stays in step with the
					// registrations.
					switch ( result ) {
						case TileContainer.UpdateCollidableResult.Added:
							AllTileContainers.Add( tc );
							break;
						case TileContainer.UpdateCollidableResult.Removed:
							AllTileContainers.Remove( tc );
							break;
						default:
							break;
					}
				}

				++nextX;
				nextSqrX += nextDXSqr;
				nextDXSqr += 2;
			}

			++nextY;
			nextSqrY += nextDYSqr;
			nextDYSqr += 2;
		}
	}

	/// <summary>
	/// Checks opposite corners of a square ceil(2r) tiles wide; r = 1.22 gives check = 2, a 3x3
	/// square.
	/// </summary>
	public bool IsCenterPositionWithinTileBounds(Vector3 centerPosition) {
		int minX = Mathf.FloorToInt(centerPosition.x - this.tileRadius);
		int minY = Mathf.FloorToInt(centerPosition.y - this.tileRadius);
		int check = Mathf.CeilToInt( this.tileRadius * 2 ) - 1;
		return Tiles.InRange(minX, minY) && Tiles.InRange(minX+check, minY+check);
	}

	/// <summary>
	/// Calls back for every existing container in the square, with no radius test. For r = 1.22,
	/// minX + 2.44 covers 3 columns.
	/// </summary>
	public void ForEachTileAroundCenterPosition(Vector3 centerPosition, Action<TileContainer> callback) {
		int minX = Mathf.FloorToInt(centerPosition.x - this.tileRadius);
		int minY = Mathf.FloorToInt(centerPosition.y - this.tileRadius);

		float diameter = this.tileRadius * 2;
		float maxX = minX + diameter;
		float maxY = minY + diameter;
		for (int cx = minX; cx < maxX; ++cx) {
			for (int cy = minY; cy < maxY; ++cy) {
				TileContainer tc = this.Tiles.Get(cx, cy);
				if (tc != null) {
					callback(tc);
				}
			}
		}
	}

	/// <summary>
	/// Uses the same square as ForEachTileAroundCenterPosition, around the current center.
	/// </summary>
	public bool IsTileWithinBounds(int tileX, int tileY) {
		int minTileX = Mathf.FloorToInt( center.x - tileRadius );
		int minTileY = Mathf.FloorToInt( center.y - tileRadius );
		float diameter = tileRadius * 2;

		return ( tileX >= minTileX && tileX < minTileX + diameter && tileY >= minTileY && tileY < minTileY + diameter );
	}

	public List<TileContainer> AllTileContainers { get; protected set; }

	/// <summary>
	/// Removes the entity from each listed container, last first, then empties the list.
	/// </summary>
	private void UnregisterFromTileContainers() {

		for (int index = AllTileContainers.Count -1; index >= 0; index--) {
			AllTileContainers[index].RemoveEntity(this.Entity);
		}
		AllTileContainers.Clear();
	}
	#endregion

	/// <summary>
	/// The snapshot is taken after the base tick, so turning later in the frame shows up as Facing
	/// differing from LastFacing until the next Tick.
	/// </summary>
	public override void Tick( float deltaTime ) {
		base.Tick( deltaTime );
		this.LastFacing = this.Facing;
	}
}
