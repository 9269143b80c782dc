/*
 * Aims a building's turret node at its current target each LateUpdate and plays the attack
 * animation whenever an ability is cast. It uses the active sub-view of the BuildingViewComponent
 * on the same object, looked up in OnInit, so that component must exist before OnInit runs. With
 * nothing to aim at, the sub-view is put back to its idle animation every frame.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public sealed class TurretViewComponent : ViewComponent {
    private const float TURN_SPEED = 180f;
    private const string IDLE_ANIMATION = "Idle";
    private const string ATTACK_ANIMATION = "Attack";
    public float rotationOffsetY;
    public float rotationOffsetZ;

    private BuildingViewComponent buildingView;

    public override void OnInit() {
        base.OnInit();

        buildingView = GetComponent<BuildingViewComponent>();
        var activeComp = buildingView.ActiveSubView;
        activeComp.Entity = Entity;
        activeComp.StopAnimation();
        if (Entity != null) {
            Entity.Abilities.Casted += HandleCasted;
        }
    }

    public override void OnRelease() {
        base.OnRelease();
        if (Entity != null) {
            Entity.Abilities.Casted -= HandleCasted;
        }
    }

    private void LateUpdate() {
        if (Entity != null && !Entity.IsRemoved) {
            TryTrackTarget();
        }
    }

    /// <summary>
    /// Returns the view position of a live target. With no live target, a building being built or
    /// upgraded looks at a point offset by (-5, 0, -5) from itself; otherwise the result is null.
    /// </summary>
    private Vector3? GetTargetToTrack() {
        Vector3? res = null;

        TileEntity targetEntity = Entity.TargetEntity as TileEntity;
        if (targetEntity != null && targetEntity.Status.Alive) {
            res = targetEntity.ViewPosition;
        } else if (Entity.Building != null) {
            if (Entity.Building.BeingUpgraded || Entity.Building.BeingBuilt) {
                res = Entity.ViewPosition + new Vector3(-5f, 0f, -5f);
            }
        }

        return res;
    }

    private void TryTrackTarget() {
        BuildingSubViewComponent activeBuildingSubView = buildingView.ActiveSubView;

        // Guards against the sub view or its turret node having been destroyed.
        if (activeBuildingSubView != null && activeBuildingSubView.TurretNode != null) {
            Vector3? targetPosition = GetTargetToTrack();
            if (targetPosition != null) {
                Transform turretTransform = activeBuildingSubView.TurretNode;

                Vector3 p = (Vector3)targetPosition;
                // Flattening the target to the turret's height keeps the turn horizontal.
                p.y = turretTransform.position.y;

                Vector3 diff = p - turretTransform.position;
                Quaternion rotation = Quaternion.LookRotation(diff);

                if (rotationOffsetY != 0f) {
                     rotation *= Quaternion.Euler(0f, rotationOffsetY, 0f);
                }

                if (rotationOffsetZ != 0f){
                    rotation *= Quaternion.Euler(0f, 0f, rotationOffsetZ);
                }

                float angle = Quaternion.Angle(turretTransform.rotation, rotation);

                if (angle > float.Epsilon) { // turret not yet facing the target
                    // Turn speed is the larger of 180 divided by the primary ability's cast time
                    // and the template turning speed, in degrees per second. A cast time of 0.5
                    // gives 360; a cast time of zero leaves only the template speed.
                    float turnSpeed = 0;
                    float castTime = Entity.Abilities.PrimaryAbility.castTime;
                    if (castTime > 0) {
                        turnSpeed = TURN_SPEED / castTime;
                    }

                    float speed = Mathf.Max(turnSpeed, Entity.TemplateAsBuilding.turningSpeed);

                    turretTransform.rotation = Quaternion.RotateTowards(turretTransform.rotation, rotation, speed * Time.deltaTime);
                }
            } else {
                // target dead or no target -> no more control over the turret
                activeBuildingSubView.PlayAnimation(IDLE_ANIMATION, WrapMode.Once, true);
            }
        }
    }

    /// <summary>
    /// Plays the attack animation on every cast, passing the ability along.
    /// </summary>
    private void HandleCasted(AbilityTemplate ability, CastData castData) {
        buildingView.ActiveSubView.PlayAnimation(ATTACK_ANIMATION, WrapMode.Once, false, ability);
    }
}
