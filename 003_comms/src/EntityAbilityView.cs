/*
 * Plays sound and visual effects for an entity's ability casts, subscribing to its ability events
 * in OnInit and unsubscribing in OnRelease. Looping sounds, whose keys end in "_loop", are tracked
 * per sound key in burstByEvent and mirrored in cachedBurstByEventKeys for indexed iteration.
 * Update stops each loop when its burst says it should finish. Cast start spawns cast overlays and
 * material-specific feedback VFX, Casted plays hit sounds and drives an AbilityViewBeam, and
 * cancel cancels the burst or plays a death sound.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using com.torvinex.wolf.config;

public class EntityAbilityView : ViewComponent
{
    private const string LOOPING_SOUND_SUFFIX = "_loop";

    private AbilityViewBeam beam = null;

	/// <summary>
	/// Holds at most one burst per sound key. Entries must be added and removed together with
	/// cachedBurstByEventKeys.
	/// </summary>
	Dictionary<string, AbilityViewBurst> burstByEvent = new Dictionary<string, AbilityViewBurst>();

    List<string> cachedBurstByEventKeys = new List<string>();

    GameObject trackedNode;

    GameObject trackingEffect;

    public override void OnInit()
    {
        base.OnInit();

        // Stops and forgets any loops still tracked before subscribing, so a re-initialised
        // component starts empty.
        StopLoopingSounds();
        beam = null;

        // Handlers are attached only if battle effects are enabled at init time.
        if (Entity != null && GameFeatures.Instance.Display_BattleEffects)
        {
            Entity.Abilities.OnStartCast += HandleOnStartCastAbility;
            Entity.Abilities.Casted += HandleCasted;
            Entity.Abilities.OnCancelCast += HandleCancelCast;
        }
    }

    private void HandleOnStartCastAbility(AbilityTemplate ability, CastData castData)
    {
        bool didPlaySound = false;
        if (WorldViewFilter.CanTrigger(WorldVFXType.CastedSound))
        {
            // A looping sound registers a burst on its first cast; other sounds post their start
            // variant instead.
            if (ability.soundKey.EndsWith(LOOPING_SOUND_SUFFIX))
            {
                if (!burstByEvent.ContainsKey(ability.soundKey))
                {
                    burstByEvent.Add(ability.soundKey, new AbilityViewBurst(ability));
                    cachedBurstByEventKeys.Add(ability.soundKey);
                }
            }
            else
            {
                didPlaySound = Sound.PostPrefixed(ability.soundKey, "_start");
            }
        }
        // The loop event is posted only while no shot has been recorded, and every cast records
        // one. Example: three casts of one loop give a single PostEvent and three ShotFired calls.
        if (burstByEvent.ContainsKey(ability.soundKey))
        {
            AbilityViewBurst burst = burstByEvent[ability.soundKey];

            if (!burst.ShotsFired())
            {
                didPlaySound = Sound.PostEvent(ability.soundKey, this.gameObject);
            }

            burst.ShotFired();
        }
        if (didPlaySound)
        {
            WorldViewFilter.Triggered(WorldVFXType.CastedSound);
        }

        // A caster overlay prefers the ImpactPhysical node of the active troop sub-view. There it
        // spawns at zero and Update moves it onto the node every frame. Otherwise it spawns at the
        // producer's centre, and overlays not tied to the caster spawn at the target position.
        if (ability.castOverlayAtCaster == true && castData.Producer != null)
        {
            TroopViewComponent troopViewComponent = GetComponent<TroopViewComponent>();

            bool didSpawnOnProducer = false;

            if (troopViewComponent != null)
            {
			    ICollection<GameObject> fxNodes = null;
			    VFXNodeHolder vfxNodeHolder = null;
			    if (troopViewComponent != null && troopViewComponent.activeSubView.VFXNodeHolder != null)
			    {
				    vfxNodeHolder = troopViewComponent.activeSubView.VFXNodeHolder;
			    }

			    if (vfxNodeHolder != null)
			    {
				    fxNodes = vfxNodeHolder.FxNodes;
			    }

                GameObject background = VFXUtils.GetNodeOfType(fxNodes, VFXNodeType.ImpactPhysical);
                if (background != null)
                {
                    trackedNode = background;
                    trackingEffect = TrySpawnEffect(castData, ability.castOverlay, Vector3.zero);
                    didSpawnOnProducer = true;
                }
            }

            if (!didSpawnOnProducer)
            {
                TrySpawnEffect(castData, ability.castOverlay, castData.Producer.CenterPosition);
            }
        }
        else
        {
            TrySpawnEffect(castData, ability.castOverlay);
        }


        // Feedback VFX is the first item whose layer matches the target's feedback layer. Nothing
        // spawns if the target has no layer or no item matches.
        if (ability.feedbackGroup != null &&
            castData.Target != null &&
            WorldViewFilter.CanTrigger(WorldVFXType.StartCast))
        {
            FeedbackLayer targetMaterial = castData.Target.Template.feedbackLayer;
            if (targetMaterial != null)
            {
                FeedbackItem item = ability.feedbackGroup.feedbacks.Find((FeedbackItem a) => a.feedbackLayer == targetMaterial);
                if (item != null && item.vfx != null)
                {
                    WorldViewFilter.Triggered(WorldVFXType.StartCast);
                    TrySpawnEffect(castData, item.vfx);
                }
            }
        }
    }

    /// <summary>
    /// Returns null when cast data, entity, asset or model is missing, and the position defaults to
    /// the cast's target position. While the producer's technique is in progress, the model is
    /// moved onto this entity's ProjectileSpawn node if one is found.
    /// </summary>
    private GameObject TrySpawnEffect(CastData castData, UnityAsset asset, Vector3? position = null)
    {
        if (castData == null || Entity == null)
        {
            return null;
        }

        if (position == null)
        {
            position = castData.TargetPosition;
        }

        if (asset != null)
        {
            Model model = EntityModelFactory.Instance.GetModelForAsset(asset, TileViewUtils.ModelToView(position.Value));
            if (model != null)
            {
                if (castData.Producer != null && castData.Producer.Technique != null && castData.Producer.Technique.TechniqueIsInProgress())
                {
                    if (WorldView.Current != null)
                    {
                        EntityView viewForEntity = WorldView.Current.FindView(Entity);
                        if (viewForEntity != null)
                        {
                            ICollection<GameObject> fxNodes = null;
                            if (Entity.TemplateAsTroop != null)
                            {
                                TroopViewComponent troopViewComponent = viewForEntity.FindViewComponent<TroopViewComponent>();
                                if (troopViewComponent != null && troopViewComponent.activeSubView.VFXNodeHolder != null)
                                {
                                    fxNodes = troopViewComponent.activeSubView.VFXNodeHolder.FxNodes;
                                }
                            }

                            GameObject node = VFXUtils.GetNodeOfType(fxNodes, VFXNodeType.ProjectileSpawn);
                            if (node != null)
                            {
                                model.transform.position = node.transform.position;
                                model.transform.rotation = node.transform.rotation;
                            }

                        }
                    }
                }

                return model.gameObject;
            }
        }
        return null;
    }

    private void HandleCasted(AbilityTemplate ability, CastData castData)
    {
        if (WorldViewFilter.CanTrigger(WorldVFXType.AttackedSound))
        {
            if (Sound.PostPrefixed(ability.soundKey, "_hit"))
            {
                WorldViewFilter.Triggered(WorldVFXType.AttackedSound);
            }
        }

        if (ability != null && ability.beamTemplate != null)
        {
            if (Entity != null)
            {
                // One beam is created on demand and reused for every later cast.
                if (beam == null)
                {
                    beam = new AbilityViewBeam();
                }

                beam.HandleAbilityCasted(ability.beamTemplate, castData, ability, Entity.World);
            }
        }
    }

    private void HandleCancelCast(AbilityTemplate ability)
    {
		// A tracked loop only has its burst cancelled and stays tracked until Update sees it
		// should finish; untracked sounds post their death variant.
		if (burstByEvent.ContainsKey(ability.soundKey))
		{
			AbilityViewBurst burst = burstByEvent[ability.soundKey];
			burst.Cancelled();
		}
		else
		{
			Sound.PostPrefixed(ability.soundKey, "_death");
		}

		if (beam != null)
        {
            beam.HandleAbilityCancelled(ability.beamTemplate);
        }
    }

    public override void OnRelease()
    {
        base.OnRelease();

        // Detaches the same three handlers attached in OnInit. The beam is destroyed but not
        // cleared here; OnInit clears it.
        if (Entity != null)
        {
            Entity.Abilities.OnStartCast -= HandleOnStartCastAbility;
            Entity.Abilities.Casted -= HandleCasted;
            Entity.Abilities.OnCancelCast -= HandleCancelCast;
        }

        StopLoopingSounds();

        if (beam != null)
        {
            beam.DestroyBeam();
        }
    }

    private void StopLoopingSounds()
    {
        foreach (string key in cachedBurstByEventKeys)
        {
            Sound.PostStopEvent(key, gameObject);
        }
        burstByEvent.Clear();
        cachedBurstByEventKeys.Clear();
    }

    public void Update()
    {
		// Loops whose bursts report they should finish are stopped and removed from both
		// collections.
		for (int i = 0; i < cachedBurstByEventKeys.Count; ++i)
		{
            string key = cachedBurstByEventKeys[i];
            AbilityViewBurst burst = burstByEvent[key];
			if (burst.ShouldFinishLoop())
			{
				Sound.PostStopEvent(key, gameObject);

				burstByEvent.Remove(key);
                cachedBurstByEventKeys.Remove(key);
			}
		}

        if (beam != null)
        {
            beam.Update();
        }

        // Only an effect spawned on an ImpactPhysical node follows that node. Following stops once
        // either object is destroyed.
        if (trackedNode != null && trackingEffect != null)
        {
            trackingEffect.transform.position = trackedNode.transform.position;
            trackingEffect.transform.rotation = trackedNode.transform.rotation;
        }
    }
}
