/*
 * Runs a scout technique: it picks a target for the technique's ability near a given point, flies
 * toward it through a pathed vehicle sub-navigation, casts once in reach, then flies a return leg
 * and reports complete near its end. StartTechnique must run first, since it sets technique and
 * creates _vehicleSubNavigation, which Tick and DoNavigation use. Tick records the start point on
 * its first call, keeps a target, advances through DoNavigation and sets blockedByWall when the
 * scout enters a tile with a wall segment or cuts a corner beside one. That flag lets the cast
 * skip the distance and range checks. After the cast, CalcReturnPath heads back toward the start
 * by at most returnDistance, first circling the target building's edge when not blocked.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class EntityScoutNavigation : TechniqueNavigation
{
    /// <summary>
    /// Phases in order: before the cast, return leg after the cast, done.
    /// </summary>
    bool doneSpecialAttack = false;
    bool donePostSpecialAttack = false;
    /// <summary>
    /// Null until the first Tick records it; CalcReturnPath reads it, so it assumes at least one
    /// Tick has run.
    /// </summary>
    private Vector3? startPos;
    private TechniqueScout technique;
    /// <summary>
    /// Never cleared once set here.
    /// </summary>
    private bool blockedByWall;
    private float timeTurning;

    VehicleSubNavigation _vehicleSubNavigation;

    public override bool  IsComplete()
    {
        // Completion is reached only at the end of the return leg, not when the cast lands.
        return donePostSpecialAttack;
    }

    private bool prevLeft = false;

    public override void StartTechnique(Vector2 targetPosition, TechniqueTemplate tech)
    {
        base.StartTechnique(targetPosition, tech);
        this.technique = tech as TechniqueScout;

        // Needs technique set just above; the sub-navigation is not yet told about this point.
        FindSpecialAttackTarget(targetPosition);

        _vehicleSubNavigation = new VehicleSubNavigationPathed();
        _vehicleSubNavigation.Init(Entity);
        _vehicleSubNavigation.SetTechnique(tech);
    }

    public override void EndTechnique()
    {
    }

    public override void Tick(float deltaTime)
    {
        if (startPos == null)
        {
            startPos = this.Position.Center;
            
            if (TargetEntity != null)
            {
                // The first Tick replaces the point past the target with the target's center and
                // hands it to the sub-navigation.
                targetPosition = TargetEntity.CenterPosition;
                _vehicleSubNavigation.SetTargetPosition(targetPosition);
            }
        }

        
        //pre-calculate for later
        Vector3 oldCenter = Entity.CenterPosition;
        
        // Tile before moving, compared with the tile after DoNavigation to spot a change.
        TileContainer oldTile = Entity.World.Tiles.Get(oldCenter.x, oldCenter.y);

        // Retargeting only happens before the cast.
        if (TargetEntity == null && !doneSpecialAttack)
        {
            FindSpecialAttackTarget(Entity.CenterPosition);
            if (TargetEntity != null)
                _vehicleSubNavigation.SetTargetPosition(targetPosition);
        }

        if (TargetEntity != null)
        {
            DoNavigation(deltaTime);

            TileContainer tile = Entity.World.Tiles.Get(Entity.CenterPosition.x, Entity.CenterPosition.y);
            //if tile has changed
            if (tile != oldTile && tile != null)
            {
                TileEntity tileEntity = tile.GetWallSegment();
                //check wall segment at new tile
                if (tileEntity != null)
                {
                    blockedByWall = true;
                }
                else
                {
                    // When both X and Y changed the scout moved diagonally, so the two tiles
                    // sharing that corner, new X with old Y and then old X with new Y, are checked
                    // for walls.
                    if (oldTile != null && tile.X != oldTile.X && tile.Y != oldTile.Y)
                    {
                        //check wall segments around corner
                        TileContainer adjacentTile = Entity.World.Tiles.Get(tile.X, oldTile.Y);
                        tileEntity = adjacentTile.GetWallSegment();
                        if (tileEntity == null)
                        {
                            adjacentTile = Entity.World.Tiles.Get(oldTile.X, tile.Y);
                            tileEntity = adjacentTile.GetWallSegment();
                        }
                        if (tileEntity != null)
                        {
                            blockedByWall = true;
                        }
                    }
                }
            }
        }
    }

    protected override void ApplyNavigation(float deltaTime)
    {
        // Tick calls DoNavigation directly; this override sends other callers of ApplyNavigation
        // the same way.
        DoNavigation(deltaTime);
    }

    /// <summary>
    /// Returns the sub-navigation's Drive result, or false without driving on the step the return
    /// leg completes.
    /// </summary>
    private bool DoNavigation(float deltaTime)
    {
        // A lost or untargetable target is replaced only before the cast.
        if (TargetEntity == null || !TargetEntity.Targetable)
        {
            if (!doneSpecialAttack)
            {
                FindSpecialAttackTarget(Entity.CenterPosition);
                _vehicleSubNavigation.SetTargetPosition(targetPosition);
            }
        }

        // ShouldCastSpecial is true within 3 units of targetPosition or when blocked by a wall.
        if (!doneSpecialAttack && ShouldCastSpecial() && !Busy)
        {
            if (Entity.Abilities.IsTargetInRangeForAbility(TargetEntity, technique.abilityToCast) || blockedByWall)
            {
                if (Entity.Abilities.CanCastToTarget(TargetEntity, technique.abilityToCast))
                {
                    // doneSpecialAttack is set by the cast callback, while the return path is
                    // planned right after the cast is issued.
                    Entity.Abilities.CastCustomAbility(technique.abilityToCast, CreateCastData(Entity, TargetEntity, TargetEntity.CenterPosition), (a, b) =>
                    {
                        doneSpecialAttack = true;
                    });

                    CalcReturnPath();
                }
            }
        }
        else if (doneSpecialAttack && !donePostSpecialAttack)
        {
            Vector3 diffVector = targetPosition - this.Position.Center;
            // Within about 1.41 units (squared 2) of the return point the technique completes.
            if (diffVector.sqrMagnitude < 2)
            {
                donePostSpecialAttack = true;
                return false;
            }
        }

        var result = _vehicleSubNavigation.Drive(deltaTime);
        // Travelling follows the arrival test against targetPosition, which is the return point
        // after the cast.
        Travelling = !ReachedTargetPosition();
        return result;
    }

    private void CalcReturnPath()
    {
        Vector3 centerPos = Entity.Position.Center;
        Vector3 homePos = startPos.Value;
        Vector3 homeVector = homePos - centerPos;
        float magnitude = homeVector.magnitude;
        float returnDist = technique.returnDistance;

        // The return leg is capped at returnDistance: with the start 10 units away and a limit of
        // 4 the scout goes 4 units toward it; with the start 3 away it goes all the way.
        if (returnDist < magnitude)
        {
            homeVector = homeVector.normalized*returnDist;
        }
        targetPosition = centerPos + homeVector;
        
        if (!blockedByWall && TargetEntity != null)
        {
            _vehicleSubNavigation.CutPathAtCurrent(); //out of concern for re-pathing pointless
            //calc edges of the target building, so scout doesn't fly directly above it on return trip
            var template = TargetEntity.TemplateAsBuilding;
            if (template != null)
            {
                // Builds one ring of corner points around the building from TopLeft: along the top
                // row, down the far side, back along the bottom, up the near side, each once;
                // width 2 by height 2 gives 8 points.
                int width = template.width+1;
                int height = template.height+1;
                List<Vector3> path = new List<Vector3>();
                for (int i = 0; i < width; i++)
                {
                    path.Add(new Vector3(TargetEntity.Position.TopLeft.x+i, TargetEntity.Position.TopLeft.y));
                }
                for (int i = 1; i < height; i++)
                {
                    path.Add(new Vector3(TargetEntity.Position.TopLeft.x+width-1, TargetEntity.Position.TopLeft.y+i));
                }
                for (int i = width-2; i >= 0; i--)
                {
                    path.Add(new Vector3(TargetEntity.Position.TopLeft.x+i, TargetEntity.Position.TopLeft.y+height-1));
                }
                for (int i = height-2; i >= 1; i--)
                {
                    path.Add(new Vector3(TargetEntity.Position.TopLeft.x, TargetEntity.Position.TopLeft.y+i));
                }
                
                
                //rotate to closest edge
                float smallestDist = float.MaxValue;
                // The first point always beats float.MaxValue, so the starting index is replaced.
                int closestIndex = 1;
                for (int i = 0; i < path.Count; i++ )
                {
                    float dist = (path[i] - Entity.CenterPosition).sqrMagnitude;
                    if (dist < smallestDist)
                    {
                        smallestDist = dist;
                        closestIndex = i;
                    }
                }
                // Appends the whole ring starting at the nearest point and wrapping round, and
                // then the return point.
                for (int i = 0; i < path.Count; i++ )
                {
                    Vector3 newEdge = path[(i+closestIndex) % path.Count];
                    _vehicleSubNavigation.AppendTargetPosition(newEdge);
                }
            }
            _vehicleSubNavigation.AppendTargetPosition(targetPosition);
        }
        else
        {
            // When blocked or without a target the scout goes straight to the return point.
            _vehicleSubNavigation.SetTargetPosition(targetPosition);
        }
    }

    private bool ShouldCastSpecial()
    {
        if (blockedByWall) {
            return true;
        }
        return (CenterPosition - targetPosition).magnitude < 3;
    }

    private void FindSpecialAttackTarget(Vector3 position)
    {
        // Scores from the given position, not the scout, and ranks the scout itself last.
        TileEntity target = FindTargetForAbility(technique.abilityToCast, 0, true, position);
        
        SetTargetEntity(target);
        if ( TargetEntity != null)
        {
            Vector3 p1 = Entity.CenterPosition;
            Vector3 p2 = TargetEntity.CenterPosition;
            
            Vector3 vc = p2 - p1;
            Vector3 unit_Vc = vc.normalized;
            unit_Vc *= TargetEntity.Position.PhysicalRadius;
            
            // Aims past the target's center by its radius: scout at (0,0), target at (10,0) with
            // radius 2 gives (12,0).
            targetPosition = p1 + vc + unit_Vc;
        }
    }

    protected override Vector3 GetProjectedViewPosInternal(float deltaTime)
    {
        if (!Busy)
        {
            // When not busy the view follows the sub-navigation's own projection.
            return _vehicleSubNavigation.GetProjectedViewPosition(deltaTime);
        }
        return base.GetProjectedViewPosInternal(deltaTime);
    }
}
