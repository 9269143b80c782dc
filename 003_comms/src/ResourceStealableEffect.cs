/*
 * Lets the offensive owner take a building's stored resources as the building takes damage. Any
 * resources still left are handed over when the effect is removed. Buildings without a storage
 * component are left alone.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class ResourceStealableEffect : EntityEffect {
    private EntityResourceStorage storage;

    public ResourceStealableEffect() : base(null) {
    }

    public override void SetParent(TileEntity parent) {
        base.SetParent(parent);

        storage = Entity.FindComponent<EntityResourceStorage>();
    }

    /// <summary>
    /// A low priority value for this effect.
    /// </summary>
    public override int Priority {
        get {
            return -1000;
        }
    }

    public override void ReceiveAttack(AttackData attackData) {
        if(storage != null) {
            // The share taken is the damage as a part of current health. For example, 50 damage at
            // 200 health moves 25%. The share is clamped to 0 to 1, so a killing blow takes at
            // most everything left.
            float percentLoss = Mathf.Clamp(attackData.Damage / this.Status.Health, 0, 1);
            storage.TransferResourcePercent(percentLoss, World.OffensiveOwner);
        }
    }

    public override void OnRemoved() {
        base.OnRemoved();

        if(storage != null) {
            // On removal everything still stored goes to the offensive owner.
            storage.TransferResourcePercent(1, World.OffensiveOwner);
        }
    }
}
