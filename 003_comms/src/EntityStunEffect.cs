/*
 * Stuns an entity and may push it away from the point it was hit from. SetParent picks that point,
 * rolls a knockback distance and works out a small push for each tick. It also marks the entity
 * busy until OnRemoved clears it. CanApply filters which cast targets the stun can hit.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;

public class EntityStunEffect : EntityEffect {

    private float knockbackDistance;
    private Vector3 knockFromPoint;
    private Vector3 knockbackForce;

    public EntityStunEffect(EffectTemplate template)
        : base(template)
    {
    }

    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);
        
        // Only entities with position weight above 0 are knocked back; the rest are just stunned.
        if (this.Position.Weight > 0)
        {
            this.knockFromPoint = this.CastData.Producer.CenterPosition;

            // HACK: if the knockbackFromPoint is too close to my center point, grab my parent's position...
            if ((this.CenterPosition - this.knockFromPoint).sqrMagnitude < 0.2f)
            {
                if (this.CastData.Producer.ParentEntity != null)
                {
                    this.knockFromPoint = this.CastData.Producer.ParentEntity.CenterPosition;
                }
            }

            // A knockback of 0 means no push is computed and Tick does not move the entity.
            this.knockbackDistance = World.Random.GetValue(this.EffectTemplate.stunEffect.knockback);
            if (this.knockbackDistance != 0) {
                // Scaling the offset by 1000 almost always reaches the cap. For example, an offset
                // of 0.5 becomes 500 and is clamped to 0.2 for a distance of 4, then to 0.1 below.
                this.knockbackForce = Vector3.ClampMagnitude(((this.CenterPosition - this.knockFromPoint) * 1000), (this.knockbackDistance * 0.05f));
                this.knockbackForce.z = 0;
	            // HACK: make the knockback less dramatic
	            this.knockbackForce = Vector3.ClampMagnitude(this.knockbackForce, 0.1f);
            }

        }
        // Matched by RemoveBusyLocker in OnRemoved.
        Status.AddBusyLocker(this);
    }

    public override void Tick(float deltaTime)
    {
	    // The push is the same on every tick, whatever deltaTime is.
	    if( this.knockbackDistance != 0 ) {
            this.Position.TranslateWithCollisions(this.knockbackForce, false, false);
	    }
        base.Tick(deltaTime);
    }

    public override void OnRemoved()
    {
        base.OnRemoved();
        Status.RemoveBusyLocker(this);
    }

    /// <summary>
    /// The target must have abilities or be able to move. It must also not be fighting troop on
    /// troop, unless it belongs to the defensive owner.
    /// </summary>
    public static bool CanApply(CastData castData)
    {
        return (castData.Target.Abilities.HasAbilities || castData.Target.Template.speed > 0f) &&
              (!castData.Target.Navigation.IsEngagedInTroopOnTroop() ||
               castData.Target.Owner == castData.World.DefensiveOwner);
    }
}
