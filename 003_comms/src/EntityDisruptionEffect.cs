/*
 * Takes the host out of action while attached: it is marked busy, loses its collider and becomes
 * untargetable, and any nav obstacle is told it was disrupted. Removal restores those three and
 * then self-casts the template's on-destroy abilities.
 */
using com.torvinex.wolf.config;
using System.Collections.Generic;

public class EntityDisruptionEffect : EntityEffect
{
    	
	List<AbilityTemplate> abilities;
	public EntityDisruptionEffect (EffectTemplate template): base(template)
    {
		if (template != null && template.abilityOnDestroyEffect != null) {
			abilities = template.abilityOnDestroyEffect.abilities;
		}
	}
	
	public override void SetParent (TileEntity parent)
	{
		base.SetParent (parent);
		// This effect is the lock key, so RemoveBusyLocker(this) on removal releases exactly this
		// lock.
		Status.AddBusyLocker(this);
		Position.ReleaseCollider();
		Status.ReleaseTargetable();
		var navObstacle = parent.FindComponent<EntityNavObstacle>();
		if (navObstacle != null)
		{
			navObstacle.OnDisrupted();
		}
	}
	
	public override void OnRemoved ()
	{
		base.OnRemoved ();
		Status.RemoveBusyLocker(this);
		Position.RetainCollider();
		Status.RetainTargetable();
		if (abilities != null) {
			// Abilities are cast by the entity at itself, positioned at its center.
			CastData castData = new CastData (Entity, Entity, CenterPosition);
			foreach(var ability in abilities)
			{
				Caster.Cast (ability, castData);
			}
		}
	}
}
