/*
 * Moves an entity through the air to a landing point. It first goes to a raised midpoint halfway
 * along the path, then down to the target at 1.5 times its walk speed. The collider is released
 * and the entity marked busy from SetParent until OnRemoved restores both.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class JumpingEffect : EntityEffect {
    private Vector3 landingTarget;
    private Vector3 midPoint;
    private bool reachedMidPoint;

    public JumpingEffect(Vector3 target) : base(null) {
        landingTarget = target;
    }

    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);
        
        Status.AddBusyLocker(this);

        // With the collider released, the entity can pass over obstacles during the jump;
        // OnRemoved retains it again.
        Position.ReleaseCollider();

        // The midpoint lies halfway to the target at height 2.
        midPoint = Vector3.Lerp(CenterPosition, landingTarget, 0.5f);
        midPoint.z = 2f;
    }

    public override void Tick(float deltaTime) {
        if (!reachedMidPoint) {
            Position.Translate(Vector3.ClampMagnitude(midPoint - Position.Center, Navigation.WalkSpeed * deltaTime * 1.5f));

            // Within 0.25 of the midpoint counts as reaching it.
            if (Position.GetDistance(midPoint) <= 0.25f) {
                reachedMidPoint = true;
            }
        } else {
            Position.Translate(Vector3.ClampMagnitude(landingTarget - Position.Center, Navigation.WalkSpeed * deltaTime * 1.5f));

            if (Position.GetDistance(landingTarget) <= 0.25f) {
                // On landing, the height is set back to 0 before the effect removes itself.
                Vector3 pos = Position.Center;
                pos.z = 0f;
                Position.SetCenterPosition(pos);
                Remove();
            }
        }
    }

    public override void OnRemoved() {
        base.OnRemoved();

        Position.RetainCollider();

        Status.RemoveBusyLocker(this);
    }
}
