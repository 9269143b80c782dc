/*
 * Knocks an entity over, lets it lie, and stands it up again, then removes itself. Tick goes
 * through three phases: it slides and tips along the force while slowing, lies for 2 s, then turns
 * back upright for 0.2 s. The entity is marked busy from SetParent until OnRemoved.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class FallOverEffect : EntityEffect {
    private const float getUpTime = 0.2f;
    private const float lieTime = 2f;

    /// <summary>
    /// Speed lost per second while sliding, and the turn rates for falling and getting up.
    /// </summary>
    private const float retardationRate = 10f;
    private const float fallRate = 12f;
    private const float getUpRate = 10f;

    private Vector3 knockForce;
    private Vector3 knockForceNormal;
    private bool doneFalling;
    private bool firstUpdate = true;
    private float lieTimeSoFar;
    private float getUpTimeSoFar;

    public FallOverEffect(Vector3 force) : base(null) {
        knockForce = force;
        knockForceNormal = knockForce.normalized;
    }

    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);

        Status.AddBusyLocker(this);
    }

    public override void Tick(float deltaTime) {
        if (!doneFalling) {
            // The first tick faces the push direction at once; later ticks turn toward that
            // direction tipped steeply down in z.
            if (firstUpdate) {
                Entity.Position.FaceVector(knockForceNormal, false);
                firstUpdate = false;
            } else {
                Entity.Position.FaceVector(Vector3.RotateTowards(Entity.Position.Facing, new Vector3(knockForceNormal.x, knockForceNormal.y, -5f), deltaTime * fallRate, deltaTime), false);
            }
            Position.Translate(this.knockForce * deltaTime);

            // Speed drops by 10 per second, so a force of size 5 slides for about 0.5 s before
            // falling ends.
            float speed = this.knockForce.magnitude;
            speed -= retardationRate * deltaTime;
            if (speed > 0) {
                this.knockForce = this.knockForce.normalized * speed;
            } else {
                doneFalling = true;
                this.knockForce = this.knockForce.normalized;
            }
        } else if (lieTimeSoFar < lieTime) {
            lieTimeSoFar += deltaTime;
        } else if (getUpTimeSoFar < getUpTime) {
            getUpTimeSoFar += deltaTime;
            // Getting up turns the facing back toward the flat push direction.
            Entity.Position.FaceVector(Vector3.RotateTowards(Entity.Position.Facing, knockForceNormal, deltaTime * getUpRate, deltaTime), false);
        } else {
            Remove();
        }
    }

    public override void OnRemoved() {
        base.OnRemoved();

        Status.RemoveBusyLocker(this);
    }
}
