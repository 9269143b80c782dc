/*
 * Drives a flying troop in repeated strafing passes at one target. SetParent switches it to
 * flying, sets up a VehicleSubNavigationAir with the troop's speed and flight height, and picks a
 * first target. Each Tick looks for a new target when the current one is gone or untargetable and
 * then plans a fresh pass. ApplyNavigation replans whenever the sub-navigation reports its target
 * or path end reached, so the flyer keeps circling back over the same target.
 */
using UnityEngine;
using System.Collections.Generic;


public class EntityFlyerNavigation : EntityNavigation 
{
    private VehicleSubNavigationAir airNavigation;
	private bool prevLeft;
	private Vector3 prevVelocity;
	private Vector3 prevUp = Vector3.up;

    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);
        Entity.Position.SetFlyingOverride(true);
        airNavigation = new VehicleSubNavigationAir();
        airNavigation.Init(Entity);
        airNavigation.SetData(Entity.TemplateAsTroop.speed, Entity.TemplateAsTroop.flightHeight);

        FindAndSetTargetNav();
        Entity.Position.FaceToTarget();
    }

    protected override void OnPreferenceOverrideChanged()
    {
        base.OnPreferenceOverrideChanged();
        // Only a non-empty override list drops the current target and resets navigation, so the
        // next Tick searches again under the new preferences.
        if(OverridePreferences != null && OverridePreferences.Count > 0)
        {
            TileLogger.LogNav(this, () => {
                return "OnPreferenceOverrideChanged";
            });
            SetTargetEntity(null);
            ResetNavigation();
        }
    }

    public override void Tick(float deltaTime)
    {
            if (TargetEntity == null || TargetEntity.IsRemoved || !TargetEntity.Targetable)
            {
                FindAndSetTargetNav();
                if(TargetEntity != null && !TargetEntity.IsRemoved && TargetEntity.Targetable)
                    CalcStrafeRun();
            }
            ApplyNavigation(deltaTime);
    }

    private void CalcStrafeRun()
    {
        // Fallback aim one unit behind the flyer, used when there is no target; the pass then
        // becomes a turn-around.
        Vector3 targetPos = Entity.CenterPosition - Entity.Position.Facing;

        if(TargetEntity != null)
        {
            targetPos = TargetEntity.CenterPosition;
            float targetRadius = TargetEntity.Template.physicalRadius;
            // The aim is jittered by up to half the target's physical radius on x and y, so each
            // pass crosses a slightly different spot; a radius of 2 gives offsets in [-1, 1].
            if(targetRadius > 0)
            {
                targetPos.x += Entity.World.Random.Range(-targetRadius * 0.5f, targetRadius * 0.5f);
                targetPos.y += Entity.World.Random.Range(-targetRadius * 0.5f, targetRadius * 0.5f);
            }
        }
        
        List<Vector3> points = new List<Vector3>();

        Vector3 p1 = Entity.CenterPosition + Entity.Position.Facing * 0.5f;
        points.Add(p1);
        Vector3 p0 = p1;
        p1 += Entity.Position.Facing * 3;
        points.Add(p1);

        // angle is the unsigned angle in degrees between the current heading and the line to the
        // target, and the sign of the cross product's z picks the turn side.
        Vector3 normal = targetPos - p0;
        float angle = Vector3.Angle(p1 - p0, normal);

        Vector3 cross = Vector3.Cross(p1 - p0, normal);
        int sign = 1;
        if (cross.z > 0)
            sign = -1;
        
        // Adds turning points while the target is more than 60 degrees off the heading, at most 11
        // times (attempts runs from 10 down to 0). Each point steps a quarter of the previous
        // segment forward plus one unit sideways, so the heading bends toward the target.
        for(int attempts = 10; angle > 60 && attempts >= 0; attempts -= 1)
        {
            Vector3 newDir = Vector3.Cross(p1 - p0, new Vector3(0,0,sign)).normalized;
            Vector3 nextPos = p1 + (p1 - p0) * 0.25f + newDir;
            p0 = p1;
            p1 = nextPos;
            normal = targetPos - p0;
            angle = Vector3.Angle(p1 - p0, normal);
            points.Add(p1);
        }

        Vector3 lastSeg = (targetPos - p1);
        Vector3 lastSegDir = lastSeg.normalized;
        float lastSegLength = lastSeg.magnitude;
        // Straight approach with a point every 3 units, starting 1 unit out: a length of 10 gives
        // points at 1, 4 and 7 before the target itself.
        for(int i = 1; i < lastSegLength; i += 3)
        {
            points.Add( p1 + lastSegDir * i);
        }

        points.Add(targetPos);
        

        // The first point becomes the new target and the rest are queued behind it, replacing any
        // old path.
        airNavigation.ClearPath();
        airNavigation.SetTargetPosition(points[0]);
        for(int i = 1; i < points.Count;i++)
        {
            airNavigation.AppendTargetPosition(points[i]);
        }
    }

    protected override void ApplyNavigation(float deltaTime)
    {
        // A finished pass is followed at once by a new one toward the current target, or toward
        // the fallback point when there is none.
        if(airNavigation.TargetReached() || airNavigation.HasReachedEndOfPath())
            CalcStrafeRun();
        airNavigation.Drive(deltaTime);
    }

    protected override Vector3 GetProjectedViewPosInternal(float deltaTime)
    {
        Vector3 pos = airNavigation.GetProjectedViewPosition(deltaTime);
        pos.y = Entity.CenterPosition.z;
        return pos;
    }

    protected override Quaternion GetProjectedViewOrientationInternal(float deltaTime)
    {
        // Banks into turns the same way EntityFighterJetNavigation does, tilting up toward right
        // by a tenth of the yaw change in degrees, applied as radians.
        if (Entity.Position.LastFacing != Vector3.zero)
        {
			Vector3 forward = base.GetProjectedViewOrientationInternal(deltaTime) * Vector3.forward;
			Vector3 right = base.GetProjectedViewOrientationInternal(deltaTime) * Vector3.right;
            Vector2 prevFacing = new Vector2(Entity.Position.LastFacing.x, Entity.Position.LastFacing.y);
            Vector2 facing = new Vector2(Entity.Position.Facing.x, Entity.Position.Facing.y);
            float angle = Vector3.Angle(facing, prevFacing);
            Vector3 cross = Vector3.Cross(facing, prevFacing);
            if(cross.z < 0)
                angle = -angle;
            Vector3 bankUp = Vector3.RotateTowards(Vector3.up, right, angle * 0.1f, 0);
            prevUp = Vector3.RotateTowards(prevUp, bankUp, Time.deltaTime * 6, 0);
			return Quaternion.LookRotation(forward, prevUp);
		}
		else
			return base.GetProjectedViewOrientationInternal(deltaTime);
    }
}
