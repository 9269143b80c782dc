/*
 * Drives a tower's stacking particle effects from an absorb-spell effect. OnInit stops each system
 * and stores a fifth of its configured emission rate as the per-stack rate; each charge gain
 * spawns the flare model at the tower and sets every rate to per-stack times stacks, or stops all
 * at zero stacks.
 */
using System.Collections.Generic;
using UnityEngine;

public class FlareTowerView : ViewComponent
{
  EntityAbsorbSpellCastEffect eff;
  public ParticleSystem[] StackEffects;

  float[] emitCounts;

  public override void OnInit()
  {
    base.OnInit();

    emitCounts = new float[StackEffects.Length];
    for (int i = 0; i < StackEffects.Length; i++)
    {
      StackEffects[i].Stop();
      // E.g. a configured rate of 10 gives 2 per stack, so 3 stacks emit 6.
      emitCounts[i] = StackEffects[i].emissionRate / 5.0f;
    }

    eff = Entity.Effects.List.Find(e => e is EntityAbsorbSpellCastEffect) as EntityAbsorbSpellCastEffect;

    if (eff != null)
    {
      eff.ChargeGained += HandleChargeGained;
    }
  }

  void HandleChargeGained(uint newStacks, uint maxStacks, com.torvinex.wolf.config.UnityAsset FlarePrefab)
  {
    if(FlarePrefab != null)
    {
      EntityModelFactory.Instance.GetModelForAsset(FlarePrefab, transform.position);
    }

    for (int i = 0; i < StackEffects.Length; i++)
    {
      if (newStacks > 0)
      {
        StackEffects[i].Play();
        StackEffects[i].emissionRate = emitCounts[i] * newStacks;
      }
      else
      {
        StackEffects[i].Stop();
      }
    }
  }

  public override void OnRelease()
  {
    base.OnRelease();

    if (eff != null)
      eff.ChargeGained -= HandleChargeGained;
  }
}
