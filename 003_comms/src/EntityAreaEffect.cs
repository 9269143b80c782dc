/*
 * Applies a list of effects to every qualifying entity in range of the host, rescanning four times
 * a second. EntityAreaEffect gathers the targets on its timer and passes them to a
 * CustomEffectsManager. The manager compares them with the targets it already affects, strips its
 * effects from targets that left, and casts the effects onto new arrivals. It remembers which
 * effect instances went to which target. SetParent creates the manager, so it must run before
 * Tick, and OnRemoved strips all remaining effects.
 */
using com.torvinex.wolf.config;
using System.Collections.Generic;

public class EntityAreaEffect : EntityEffect
{
	/// <summary>
	/// Seconds between range scans.
	/// </summary>
	private const float UpdateFreq = 0.25f;
	
	private AreaEffect areaEffect;
	private CustomEffectsManager manager;
	/// <summary>
	/// Starts at zero so the first tick scans at once.
	/// </summary>
	private float delayLeft = 0;

	public EntityAreaEffect (EffectTemplate effectTemplate) 
		: base(effectTemplate)
	{
		areaEffect = effectTemplate.areaEffect;
	}

	public override void SetParent (TileEntity parent)
	{
		base.SetParent (parent);
		manager = new CustomEffectsManager (Entity);
		if (CastData != null)
		{
			// Effects cast by the area carry the same modifier as the cast that created it.
			manager.CastData.Modifier = CastData.Modifier;
		}
	}

	public override void Tick (float deltaTime)
	{
		delayLeft -= deltaTime;
		if (delayLeft <= 0 && areaEffect != null) {
			delayLeft = UpdateFreq;
			List<TileEntity> newTargets = new List<TileEntity>();
			// The callback returns true so iteration covers every entity in range.
			Tiles.ForEachEntityInRange(CenterPosition, -areaEffect.range, areaEffect.range, (t, distance) =>
			{
				if (Entity.Abilities.CanCastToTarget(t, areaEffect.targets, areaEffect.targetableFlags)) 
				{
					newTargets.Add(t);
				}
				return true;
			});
			// New arrivals get effects built from the templates passed now. Targets still in range
			// keep the instances cast earlier.
			manager.Update(newTargets, areaEffect.effect);
		}
		base.Tick (deltaTime);
	}

	public override void OnRemoved ()
	{
		base.OnRemoved ();
		manager.RemoveAll ();
	}
}


public class CustomEffectsManager
{
	/// <summary>
	/// One cast data reused for every target. Target and TargetPosition are overwritten before each
	/// cast.
	/// </summary>
	public CastData CastData{get; private set;}
	private List<TileEntity> activeTargets = new List<TileEntity>();
	/// <summary>
	/// Holds the exact effect instances cast on each target, so removal takes off only those and
	/// leaves other effects of the same template.
	/// </summary>
	private Dictionary<TileEntity, List<EntityEffect>> effectsToTargetMap = new Dictionary<TileEntity, List<EntityEffect>>();

	public CustomEffectsManager(TileEntity entity)
	{
		CastData = new CastData (entity, entity, UnityEngine.Vector3.zero);
	}

	public void Update(List<TileEntity> newTargets, List<EffectTemplate> effectTemplates)
	{
		//remove entities that are no longer in range
		for (int i = activeTargets.Count-1; i >= 0 ; i-- ) {
			TileEntity t = activeTargets[i];
			if (!newTargets.Contains(t))
            {
                // Targets that are already removed get no effect removal, but their bookkeeping is
                // still dropped.
                if (!t.IsRemoved) {
                    foreach (EntityEffect effect in effectsToTargetMap[t])
                    {
                        t.Effects.RemoveEffect(effect);
                    }
                }
                effectsToTargetMap.Remove(t);
                activeTargets.RemoveAt(i);
			}
		}

		//add new entities that are now in range
		for (int i = newTargets.Count-1; i >= 0 ; i-- ) {
			TileEntity t = newTargets[i];
			// Targets already affected are skipped, so an entity staying in range keeps one set of
			// effects.
			if (!activeTargets.Contains(t)){
				CastData.Target = t;
				CastData.TargetPosition = t.CenterPosition;
				List<EntityEffect> effectsList = new List<EntityEffect>();
                // The producer is the entity given to the constructor, and its EffectsCaster
                // applies the effects.
                TileEntity entityEffectParent = CastData.Producer;
				foreach (EffectTemplate effectTemplate in effectTemplates)
                {
                    effectsList.AddRange(entityEffectParent.EffectsCaster.AddAndReturnList(CastData, effectTemplate));
				}
				effectsToTargetMap[t] = effectsList;
				activeTargets.Add(t);
			}
		}
	}

	public void RemoveAll()
	{
        TileEntity t;
		// Strips this manager's effects from every tracked target that still exists.
		for (int i = activeTargets.Count-1; i >= 0 ; i-- ) {
			t = activeTargets[i];
            if (!t.IsRemoved) {
                foreach (EntityEffect effect in effectsToTargetMap[t])
                {
                    t.Effects.RemoveEffect(effect);
                }
            }
        }
    }
}
