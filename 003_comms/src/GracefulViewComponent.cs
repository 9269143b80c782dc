/*
 * Keeps an entity's view on screen after the entity is removed, so its effects can wind down
 * before the object goes away. OnInit subscribes to the entity's Removed event. The handler
 * unsubscribes, reactivates the object, stops the listed emitters, hides the listed objects and
 * starts a coroutine. The coroutine waits a fixed delay and, if configured, keeps waiting until no
 * listed emitter has live particles. It then restores the emitters and objects and releases the
 * pooled object, or destroys the GameObject when no PooledObject component was found.
 */
using System;
using System.Collections;
using UnityEngine;

public class GracefulViewComponent : ViewComponent
{
    [SerializeField]
    private ParticleSystem[] emittersToStopWhenRemoved;

    [SerializeField]
    private GameObject[] objectsToHideWhenRemoved;

    [SerializeField]
    private float secondsUntilDestruction;

    [SerializeField]
    private bool destroyAfterAllParticlesAreDead;

    private PooledObject pooled;
    
    public override bool Removable
    {
        get
        {
            return false;
        }
    }

    // Use this for initialization
    void Start()
    {
        pooled = GetComponent<PooledObject>();
    }

    public override void OnInit()
    {
        base.OnInit();

        if (Entity != null)
        {
            Entity.Removed += EntityRemoved;
        }
    }

    private void EntityRemoved(TileEntity obj)
    {
        // Unsubscribing first means the handler runs once for each subscription made in OnInit.
        Entity.Removed -= EntityRemoved;
        // Reactivation is needed because Unity cannot start a coroutine on an inactive GameObject.
        gameObject.SetActive(true);
        ApplyRules(false);
        StartCoroutine(WaitForDestruction());
    }

    private IEnumerator WaitForDestruction()
    {
        yield return new WaitForSeconds(secondsUntilDestruction);
        // Polls once per frame. The loop is skipped when the flag is off or the array is null, and
        // it ends once every entry is null or has no live particles.
        while (destroyAfterAllParticlesAreDead
            && emittersToStopWhenRemoved != null
            && !Array.TrueForAll(emittersToStopWhenRemoved, (ParticleSystem a) => a == null || !a.IsAlive()))
        {
            yield return null;
        }

        if (pooled != null)
        {
            // Emission and visibility are restored before release, so a reused pooled instance
            // starts in its normal state.
            ApplyRules(true);
            pooled.Release();
        }
        else
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// With invert false, emission is turned off and the objects are hidden; with true, both are
    /// turned back on. Null entries are skipped in both arrays.
    /// </summary>
    private void ApplyRules(bool invert)
    {
        if (emittersToStopWhenRemoved != null)
        {
            for (int i = 0; i < emittersToStopWhenRemoved.Length; ++i)
            {
                ParticleSystem p = emittersToStopWhenRemoved[i];
                if (p != null)
                {
                    p.enableEmission = invert;
                }
            }
        }

        if (objectsToHideWhenRemoved != null)
        {
            for (int i = 0; i < objectsToHideWhenRemoved.Length; ++i)
            {
                GameObject g = objectsToHideWhenRemoved[i];
                if (g != null)
                {
                    g.SetActive(invert);
                }
            }
        }
    }
}
