/*
 * Keeps the host busy, without a collider and untargetable while attached, and undoes all three on
 * removal.
 */
using com.torvinex.wolf.config;

public class EntitySleepEffect : EntityEffect
{

	public EntitySleepEffect (EffectTemplate effectTemplate): base(effectTemplate)
    {
	}
	
	public override void SetParent (TileEntity parent)
	{
		base.SetParent (parent);
		// The status object, not this effect, is the lock key, and removal releases it with that
		// same key.
		parent.Status.AddBusyLocker(parent.Status);
		Entity.Position.ReleaseCollider();
		parent.Status.ReleaseTargetable();
	}

	public override void OnRemoved ()
	{
		base.OnRemoved ();
		if (Entity != null) {
			Entity.Status.RemoveBusyLocker (Entity.Status);
			Entity.Position.RetainCollider();
			Entity.Status.RetainTargetable();
		}
	}
}
