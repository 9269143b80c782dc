/*
 * Drives one troop model's Animator, shadow, weapon and attached effects from the state of its
 * TileEntity. SetEntity binds the entity and mirrors its ability states into animator bools, and
 * it must run before the update methods, which read entity. UpdateAnimation, or
 * UpdateShuttleAnimation for shuttles, replays the top animation only when its id changes or
 * animationInvalidated is set. That flag is set by enabling, unpausing, InvalidateAnimation or the
 * end of a form change. Animation templates resolve to animator parameters by prefix matching,
 * cached per template id, and each parameter name resolves to a cached setter. Effects come from a
 * VFXSetTemplate matched against VFXNodeHolder nodes; trails follow movement and footsteps go
 * through a FootstepEffectSpawner.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using System;
using System.Collections.Generic;
using System.Linq;

public class TroopSubViewComponent : MonoBehaviour
{
	[SerializeField]
	public Animator modelAnimator;

	[SerializeField]
	public VFXNodeHolder VFXNodeHolder;

	GameObject shadow;
	Transform weapon;
	TileEntity entity;
	string currentAnimation, currentAnimationString;
	bool animationInvalidated;
	AnimationEventHook animationEventHook;
	bool hasPlayedAnimations = false;
	bool isChangingForm;
	bool modelAnimatorHasSpeed;
	bool animatorHasRunningParameter;
	/// <summary>
	/// Makes the entrance trigger fire at most once for this component, even if SetEntity runs
	/// again.
	/// </summary>
	bool hasEverDoneInitialTransform;

	/// <summary>
	/// Last shuttle animation and state handled, so UpdateShuttleAnimation acts only on
	/// transitions.
	/// </summary>
	string prevShuttleAnimation;
	ShuttleNavigation.State prevShuttleState;
	/// <summary>
	/// Animator speed saved by the first of a run of Pause(true) calls and restored by
	/// Pause(false).
	/// </summary>
	float prePauseSpeed;
	bool isPaused;

	const string CHANGEFORM_PARAM_NAME = "is_transforming";

	const string PARAM_SPEED = "Speed";
	const string ANIMATION_TAKEOFF = "takeoff";
	const string ANIMATION_LANDING = "land";
	const string ANIMATION_IDLE = "idle";
	const string ANIMATION_HOVER = "fly";

	Model trailVFX;
	bool currentlyMoving;
	VFXSetTemplate vfxSet;

	string SUFFIX_WEAPON = "_weapon01";
	string SUFFIX_SHADOW = "Shadow";
	string walkSFX = string.Empty;
	ICollection<GameObject> fxNodes
	{
		get
		{
			if (VFXNodeHolder != null)
			{
				var nodes = VFXNodeHolder.FxNodes;
				return nodes;
			}

			return null;
		}
	}

	#region TroopSubView API

	void Awake()
	{
		this.animationEventHook = AnimationEventHook.GetOrCreate(this.gameObject);
	}

	void OnEnable()
	{
		// If this fires off "animationInvalidated" is necessary. Without it
		// deactivating/reactivating a troop will not restart the animator.
		animationInvalidated = true;
	}

	/// <summary>
	/// Needs a non-null entity with Abilities, as both are dereferenced. Current ability states are
	/// replayed before subscribing, so casts already under way reach the animator; states added
	/// later arrive through AbilityStateAdded.
	/// </summary>
	public void SetEntity(TileEntity ent)
	{
		entity = ent;
		var template = entity.TemplateAsTroop;
		if (template != null && template.view != null)
		{
			walkSFX = template.view.walkSFX;
		}

		// When the troop's entrance defines a form change, the first prefix of the common
		// changeAltToMain group is fired as a trigger.
		if (entity != null && entity.TemplateAsTroop != null && ConfigUtils.GetCommonAnimationGroup(entity.TemplateAsTroop) != null && !hasEverDoneInitialTransform && modelAnimator != null && entity.TemplateAsTroop.entrance != null && entity.TemplateAsTroop.entrance.changeForm != null)
		{
			hasEverDoneInitialTransform = true;

			var changeAnim = ConfigUtils.GetCommonAnimationGroup(entity.TemplateAsTroop).changeAltToMain;
			string anim = changeAnim.animationPrefixes.First();
			modelAnimator.SetTrigger(anim);
		}

		if (modelAnimator != null && entity.Abilities != null)
		{
			foreach (var state in entity.Abilities.AbilityStates)
			{
				Entity_Abilities_AbilityStateAdded(state);
			}
		}

		entity.Abilities.AbilityStateAdded += Entity_Abilities_AbilityStateAdded;
		entity.Abilities.AbilityStateRemoved += Entity_Abilities_AbilityStateRemoved;
	}

	void Entity_Abilities_AbilityStateAdded(AbilityState state)
	{
		// The Unity bool test is false once this component is destroyed, so entity events raised
		// after destruction do nothing here.
		if (this)
		{
			state.StateChanged += AbilityStateChanged;
			AbilityStateChanged(state);
		}
	}

	void Entity_Abilities_AbilityStateRemoved(AbilityState state)
	{
		if (this)
		{
			state.StateChanged -= AbilityStateChanged;
		}
	}

	void AbilityStateChanged(AbilityState state)
	{
		if (this)
		{
			// With prefix "Fire", the bools FireCast, FirePrecast, FirePostcast and FireWaiting
			// follow the state's flags; an empty prefix leaves the animator untouched.
			string prefix = state.Ability.animatorParameterPrefix;
			if (!string.IsNullOrEmpty(prefix))
			{
				modelAnimator.SetBoolIfExists(prefix + "Cast", state.Casting);
				modelAnimator.SetBoolIfExists(prefix + "Precast", state.IsPreCasting);
				modelAnimator.SetBoolIfExists(prefix + "Postcast", state.IsPostCasting);
				modelAnimator.SetBoolIfExists(prefix + "Waiting", state.IsTakingTurnsCasting);
			}
		}
	}

	/// <summary>
	/// Falls back to the first Animator among children when none is assigned, and records whether
	/// it has a float Speed parameter, which UpdateAnimation checks before writing movement speed.
	/// </summary>
	public void InitModelAnimation()
	{
		if (modelAnimator == null)
			modelAnimator = GetComponentInChildren<Animator>();

		modelAnimatorHasSpeed = false;
		if (modelAnimator != null)
			modelAnimatorHasSpeed = modelAnimator.HasParam(PARAM_SPEED, AnimatorControllerParameterType.Float);
		else
			Logger.Warn("Animator not found for " + entity + " - " + this.gameObject.name);
	}

	/// <summary>
	/// Scans every descendant; if several names end with the same suffix, the last one found wins.
	/// </summary>
	public void InitWeaponAndShadow()
	{
		var allChildren = this.GetComponentsInChildren<Transform>();
		foreach (var child in allChildren)
		{
			if (child.name.EndsWith(SUFFIX_WEAPON))
				weapon = child;
			else if (child.name.EndsWith(SUFFIX_SHADOW))
				shadow = child.gameObject;
		}
	}

	public void TranslateShadow(float x, float y, float z, Space s = Space.Self)
	{
		if (shadow)
			shadow.transform.Translate(x, y, z, s);
	}

	public void SetShadowActive(bool enable)
	{
		GameObjectUtils.SetActiveIfExists(shadow, enable);
	}

	#endregion

	//Returns the success
	public bool TryPlayAnimation(TroopAnimationTemplate anim, float animationSpeed = 0)
	{
		bool success = false;

		if (anim != null && modelAnimator != null)
		{
			float speed = (animationSpeed != 0 ? animationSpeed : 1f);

			string animName = ChooseAnimationName(anim);
			if (!String.IsNullOrEmpty(animName))
			{
				success = FireAnimationTrigger(animName, speed);
			}
		}
		else
			Logger.WarnCh("anim", "TryPlayAnimation: " + entity + " no anim (" + anim + ") or animator (" + modelAnimator + ")");

		return success;
	}

	/// <summary>
	/// Per parameter name, the setter to call, or null when the animator has no trigger or bool of
	/// that name; nulls are cached too, so missing names are not looked up again.
	/// </summary>
	Dictionary<string, Action> cachedTriggersByName = new Dictionary<string, Action>();
	Dictionary<string, string[]> cachedTriggersByAnimationId = new Dictionary<string, string[]>();

	/// <summary>
	/// Trigger parameters are set, and bool parameters are set to true. On success the animator
	/// speed is overwritten and the hook reports the start.
	/// </summary>
	bool FireAnimationTrigger(string triggerName, float speed = 1)
	{
		bool fireAnimation = false;

		if (modelAnimator != null)
		{
			Action trigger;
			if (!cachedTriggersByName.TryGetValue(triggerName, out trigger))
			{
				if (modelAnimator.HasParam(triggerName,AnimatorControllerParameterType.Trigger))
				{
					trigger = () => modelAnimator.SetTrigger(triggerName);
				}
				else if (modelAnimator.HasParam(triggerName, AnimatorControllerParameterType.Bool))
				{
					trigger = () => modelAnimator.SetBool(triggerName, true);
				}

				cachedTriggersByName[triggerName] = trigger;
			}

			if (trigger != null)
			{
				fireAnimation = true;
				trigger();
			}


			if (fireAnimation)
			{
				// This needs to happen because the "Any" transitions don't obey timescale so will never get to idle if speed = 0
				modelAnimator.speed = speed;

				// Fire Action
				if (this.animationEventHook != null)
				{
					animationEventHook.TriggerAnimationStarted(triggerName);
				}
			}
		}

		return fireAnimation;
	}

	string ChooseAnimationName(TroopAnimationTemplate anim)
	{
		string animName = string.Empty;
		if (modelAnimator != null && anim != null)
		{
			//all the possible animations are formed by a prefix + anything. Example: "Attack, AttackHero", whereas prefixes are "Attack", and all possible suffixes
			var triggers = FindTriggersOrBoolsWithPrefix(anim);
			if (triggers.Length > 0)
				animName = PickRandom(triggers);
		}

		return animName;
	}

	/// <summary>
	/// Collects, for each prefix in order, every trigger or bool whose name starts with it, leaving
	/// out names ending in "hero" unless the prefix contains "hero". Prefix "Attack" over Attack01,
	/// AttackHeavy and Attackhero gives Attack01 and AttackHeavy. Matching is case-sensitive, and a
	/// name matched by two prefixes is listed twice, doubling its chance in PickRandom.
	/// </summary>
	string[] FindTriggersOrBoolsWithPrefix(TroopAnimationTemplate template)
	{
		string[] triggers;
		if (!cachedTriggersByAnimationId.TryGetValue(template.id, out triggers))
		{
			triggers = 
				template.animationPrefixes
					.SelectMany(prefix =>
						modelAnimator.parameters
							.Where(param =>
								(param.type == AnimatorControllerParameterType.Trigger ||
								 param.type == AnimatorControllerParameterType.Bool)
								 && param.name.StartsWith(prefix)
								 && !(param.name.EndsWith("hero") && !prefix.Contains("hero"))))
					.Select(p=>p.name)
					.ToArray();

			cachedTriggersByAnimationId[template.id] = triggers;
		}

		return triggers;
	}

	T PickRandom<T>(T[] array)
	{
		// Random.Range with int bounds excludes the maximum, so every index from 0 to Length−1 is
		// equally likely; a null or empty array gives the default value.
		return (array != null && array.Length > 0) ? array[UnityEngine.Random.Range(0, array.Length)] : default(T);
	}

	public void UpdateAnimation()
	{
		// Relies on InitModelAnimation having run, since modelAnimatorHasSpeed is only set there.
		if (modelAnimatorHasSpeed && entity.Navigation != null)
		{
			modelAnimator.SetFloat(PARAM_SPEED, entity.Navigation.CalculateSpeedInUnitsPerSecond());
		}

		// While a form change is marked, nothing else plays until the animator's is_transforming
		// bool is false; then the flag clears and the next animation is forced to replay.
		if (isChangingForm)
		{
			if (modelAnimator != null && IsModelAnimatorChangingForm())
			{
				return;
			}
			else
			{
				isChangingForm = false;
				animationInvalidated = true;
			}
		}

		EntityAnimationStack animStack = entity.Status.TopMostAnimation;
		if (animStack != null)
		{
			TroopAnimationTemplate anim = animStack.Animation;
			if (anim != null)
			{
				// currentAnimation is recorded even when no parameter matched, so a missing
				// animation is not retried each update until the id changes or the state is
				// invalidated.
				if (animationInvalidated || String.IsNullOrEmpty(currentAnimation) || !currentAnimation.Equals(anim.id))
				{
					animationInvalidated = false;

					TryPlayAnimation(anim, animStack.PlaySpeed);
					currentAnimation = anim.id;
				}
			}
		}
	}

	bool IsModelAnimatorChangingForm()
	{
		if (modelAnimator != null)
		{
			return modelAnimator.GetBool(CHANGEFORM_PARAM_NAME);
		}
		return false;
	}

	public void UpdateShuttleAnimation()
	{
		if (modelAnimator != null)
		{
			// The cast needs the entity's navigation to be a ShuttleNavigation; any other type
			// throws.
			ShuttleNavigation navigation = (ShuttleNavigation)entity.Navigation;

			string animation = null;
			bool forceAnimationStart = false;
			float cooldown = GameFeatures.Instance.Shuttle_FinalCooldown;

			// States not listed leave animation null, which stops the animator below.
			switch (navigation.state)
			{
				case ShuttleNavigation.State.EnteringToHoldingPosition:
					animation = ANIMATION_HOVER;
					break;
				case ShuttleNavigation.State.HoldingPosition:
					animation = ANIMATION_HOVER;
					break;
				case ShuttleNavigation.State.HoldingPositionToLand:
					animation = ANIMATION_LANDING;
					break;
				case ShuttleNavigation.State.EnteringToLand:
					animation = ANIMATION_HOVER;
					break;
				case ShuttleNavigation.State.Landed:
					animation = ANIMATION_LANDING;
					break;
				case ShuttleNavigation.State.LaunchingToLeave:
					animation = ANIMATION_TAKEOFF;
					break;
				case ShuttleNavigation.State.ReturningFromBattle:
					animation = ANIMATION_HOVER;
					break;
				case ShuttleNavigation.State.LandedAtHome:
					animation = ANIMATION_LANDING;
					break;

				default:
					break;
			}

			if (animation != prevShuttleAnimation)
			{
				// Spawns the landing effect when the shuttle starts landing from the holding
				// position.
				if (animation == ANIMATION_LANDING && navigation.state == ShuttleNavigation.State.HoldingPositionToLand)
				{
					SpawnStationaryVfx(entity.World.Setup.CanvasLayout.shuttleLandingVfx, TileViewUtils.ModelToView(navigation.GetLandingSpot()));
				}

				if (String.IsNullOrEmpty(animation))
					Stop();
				else if (forceAnimationStart)
					CrossFade(animation);
				else
					FireAnimationTrigger(animation);

				prevShuttleAnimation = animation;
			}

			// State changes are tracked apart from animation changes; entering LaunchingToLeave
			// spawns the launch effect at the landing spot once.
			if (navigation.state != prevShuttleState)
			{
				switch (navigation.state)
				{
					case ShuttleNavigation.State.LaunchingToLeave:
						SpawnStationaryVfx(entity.World.Setup.CanvasLayout.shuttleLaunchVfx, TileViewUtils.ModelToView(navigation.GetLandingSpot()));
						break;

					default:
						break;
				}

				prevShuttleState = navigation.state;
			}
		}
	}

	/// <summary>
	/// Loads the asset and places an instance under the current WorldView at the given position,
	/// destroying it after five seconds. A null asset, or a load that is not a GameObject, spawns
	/// nothing.
	/// </summary>
	void SpawnStationaryVfx(UnityAsset asset, Vector3 position)
	{
		if (asset != null)
		{
			GameObject prefab = ResourceLoader.Instance.Load(asset) as GameObject;
			if (prefab)
			{
				GameObject effect = UnityEngine.Object.Instantiate(prefab) as GameObject;
				effect.transform.parent = WorldView.Current.transform;
				effect.transform.position = position;
				Destroy(effect, 5f);
			}
		}
	}

	public void Pause(bool paused)
	{
		if (modelAnimator != null)
		{
			if (paused)
			{
				// Only the first pause of a run stores the speed, so a second Pause(true) does not
				// save the 0 it set.
				if (!isPaused)
					prePauseSpeed = modelAnimator.speed;
				modelAnimator.speed = 0;
				isPaused = true;
			}
			else
			{
				isPaused = false;
				modelAnimator.speed = prePauseSpeed;
				// Makes UpdateAnimation refire the current animation after resuming.
				this.animationInvalidated = true;
			}
		}
	}

	public void StopAnimation()
	{
		Stop();
	}

	public void OnKilled()
	{
		if (shadow != null)
		{
			shadow.SetActive(false);
		}

		if (weapon != null)
		{
			// Shrinks the weapon to the smallest positive scale, hiding it while it stays active.
			weapon.localScale = Vector3.one * float.Epsilon;
		}
	}

	public bool PlayDeathAnimation()
	{
		// The status's death override takes precedence over the troop's common death animation.
		// The method returns true once a template is found, even if the animator has no matching
		// parameter.
		var template = entity.TemplateAsTroop;
		var anim = entity.Status.DeathAnimationOverride;
		if (anim == null && template != null && ConfigUtils.GetCommonAnimationGroup(template) != null)
			anim = ConfigUtils.GetCommonAnimationGroup(template).death;

		if (anim != null)
		{
			TryPlayAnimation(anim);
			return true;
		}

		return false;
	}

	public void InvalidateAnimation()
	{
		this.animationInvalidated = true;
	}

	/// <summary>
	/// A given anim is kept only if a chosen parameter name also names a clip in the controller.
	/// Otherwise the common changeMainToAlt or changeAltToMain group is used, by direction.
	/// </summary>
	public void PlayChangeFormAnimation(float time, bool changingToAlt, bool forTechnique, TroopAnimationTemplate anim)
	{
		if (entity != null && entity.TemplateAsTroop != null && ConfigUtils.GetCommonAnimationGroup(entity.TemplateAsTroop) != null)
		{
			if (anim != null)
			{
				string aName = ChooseAnimationName(anim);
				if (string.IsNullOrEmpty(aName))
				{
					anim = null;
				}
				else if (modelAnimator != null)
				{
					AnimationClip clip = modelAnimator.runtimeAnimatorController.animationClips.FirstOrDefault(c => c.name == aName);
					if (clip == null)
					{
						anim = null;
					}
				}
			}

			if (anim == null)
			{
				anim = ConfigUtils.GetCommonAnimationGroup(entity.TemplateAsTroop).changeMainToAlt;
				if (!changingToAlt)
				{
					anim = ConfigUtils.GetCommonAnimationGroup(entity.TemplateAsTroop).changeAltToMain;
				}
			}

			string animName = ChooseAnimationName(anim);
			if (modelAnimator != null)
			{
				AnimationClip clip = modelAnimator.runtimeAnimatorController.animationClips.FirstOrDefault(c => c.name == animName);
				if (clip != null)
				{
					// Speed stretches the clip to the requested time: a 2 s clip over time 0.5
					// plays at 4, and a technique change to alt with tick rate 2 then plays at 2.
					// The is_transforming bool and isChangingForm hold UpdateAnimation back until
					// the animator clears that bool.
					float timeScale = clip.length / time;
					if (forTechnique && changingToAlt && GameFeatures.Instance.Technique_TickRateEnabled)
					{
						timeScale = timeScale / GameFeatures.Instance.Technique_TickRate;
					}

					modelAnimator.SetTrigger(animName);
					modelAnimator.speed = timeScale;
					modelAnimator.SetBool(CHANGEFORM_PARAM_NAME, true);
					isChangingForm = true;
				}
			}
		}
	}

	/// <summary>
	/// Does not remove the trail. Instead it adds, once per trail model, a VFXAutoReleaser whose
	/// DestroyInSecs is one second past the current time.
	/// </summary>
	public void StopVFX()
	{
		if (trailVFX != null && !trailVFX.gameObject.GetComponent<VFXAutoReleaser>())
		{
			var autoReleaser = trailVFX.gameObject.AddComponent<VFXAutoReleaser>();
			autoReleaser.DestroyInSecs = Time.time + 1f;
		}
	}

	void TrySpawnEffect()
	{
		// Do not attach more than 1 effect at a time (this can happen when "pause" is used)
		if (trailVFX == null)
		{
			var info = entity.Owner.Faction;

			UnityAsset asset = null;
			GameObject node = null;
			if (VFXUtils.FindAssetAndNodeByType(vfxSet, fxNodes, VFXNodeType.VehicleTrail, info, out asset, out node))
			{
				trailVFX = EntityModelFactory.Instance.GetModelForAsset(asset);

				// A model that already carries a VFXAutoReleaser is not attached to the node.
				if (!trailVFX.gameObject.GetComponent<VFXAutoReleaser>())
					Attachment.AttachTo(trailVFX.gameObject, node.transform);
			}
		}
	}

	public void SetVFXSet(VFXSetTemplate vfx)
	{
		vfxSet = vfx;
		CheckFXNodes();
	}

	/// <summary>
	/// Acts only when the moving flag changes: stopping schedules the trail's release, and starting
	/// spawns a trail if none is held.
	/// </summary>
	public void UpdateVFX(bool isMoving)
	{
		if (isMoving != currentlyMoving)
		{
			// Stop Attach VFX
			if (!isMoving)
			{
				StopVFX();
			}
			// Play Attach VFX
			else if (isMoving)
			{
				TrySpawnEffect();
			}
			currentlyMoving = isMoving;
		}
	}

	/// <summary>
	/// Rebuilds the foot list by adding every FX node whose name parses to TroopWalk. A spawner is
	/// created and wired to SpawnFootstepVFX only when the object has none.
	/// </summary>
	void CheckFXNodes()
	{
		FootstepEffectSpawner footsteps = this.gameObject.GetComponent<FootstepEffectSpawner>();
		if (footsteps != null)
		{
			footsteps.ClearFeet();
		}

		if (fxNodes != null)
		{
			foreach (GameObject child in fxNodes)
			{
				var type = VFXNodeType.NoType;
				if (VFXUtils.GetNodeTypeFromNodeId(child.name, out type))
				{
					if (type == VFXNodeType.TroopWalk)
					{
						if (footsteps == null)
						{
							footsteps = this.gameObject.AddComponent<FootstepEffectSpawner>();
							footsteps.OnSpawnVFX += SpawnFootstepVFX;
						}
						footsteps.AddFoot(child);
					}
				}
			}
		}
	}

	/// <summary>
	/// The attack's Type string picks both the effect asset and the node, using the attacker's
	/// owner's faction; the effect is spawned at the node and attached to it.
	/// </summary>
	public void ReceivedAttack(EntityStatus status, AttackData attackData)
	{
		if (attackData != null)
		{
			var info = attackData.Attacker.Owner.Faction;

			UnityAsset asset = null;
			GameObject node = null;
			if (VFXUtils.FindAssetAndNodeByString(vfxSet, fxNodes, attackData.Type, info, out asset, out node))
			{
				var effect = EntityModelFactory.Instance.GetModelForAsset(asset, node.transform.position);
				Attachment.AttachTo(effect.gameObject, node.transform);
			}
		}
	}

	/// <summary>
	/// Spawns the TroopWalk effect at the foot's position and posts the template's walk sound
	/// there, each only when available.
	/// </summary>
	void SpawnFootstepVFX(GameObject node)
	{
		var info = entity.Owner.Faction;

		UnityAsset asset = null;

		var nodes = this.VFXNodeHolder != null ? this.VFXNodeHolder.FxNodes : null;
		if (VFXUtils.FindAssetByType(vfxSet, nodes, VFXNodeType.TroopWalk, info, out asset))
		{
			var effect = EntityModelFactory.Instance.GetModelForAsset(asset, node.transform.position);
		}

		if (!String.IsNullOrEmpty(walkSFX))
		{
			Sound.PostEvent(walkSFX, node, false);
		}
	}

	public void OnDestroy()
	{
		// Clears the feet and detaches SpawnFootstepVFX from the FootstepEffectSpawner on the
		// parent object.
		FootstepEffectSpawner footsteps = this.transform.parent.gameObject.GetComponent<FootstepEffectSpawner>();
		if (footsteps != null)
		{
			footsteps.ClearFeet();
			footsteps.OnSpawnVFX -= SpawnFootstepVFX;
		}
	}

	void Play()
	{
		if (modelAnimator)
			modelAnimator.enabled = true;
		this.animationEventHook.TriggerAnimationStarted(String.Empty);
	}

	/// <summary>
	/// Disables the Animator outright and reports the stop to the hook; UpdateShuttleAnimation uses
	/// this when a state maps to no animation.
	/// </summary>
	void Stop()
	{
		if (modelAnimator)
			modelAnimator.enabled = false;
		this.animationEventHook.TriggerAnimationStopped();
	}

	void CrossFade(string targetAnimation)
	{
		this.animationEventHook.TriggerAnimationStarted(targetAnimation);
	}
}
