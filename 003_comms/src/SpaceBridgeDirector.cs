/*
 * Plays the space bridge reveal as keyframe coroutines read from
 * Config.Shared.spaceBridge.sequences. All are started together, and each waits for its own start
 * time. activeKeyframes counts the ones still pending; the last to finish calls StopSequence,
 * which raises OnSequenceFinished. StartSequence picks the sequence from the reward and records
 * whether a troop is a duplicate and which troop template to show. Keyframes read that state to
 * drive the scene's troop container, generic reward, camera, prefabs and sounds. Setup must supply
 * the scene before a sequence runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using comms;

using com.torvinex.wolf.config;

public class SpaceBridgeDirector : MonoBehaviour
{
	public event Action OnSequenceFinished;

	public bool IsRunning 
	{
		// True while any counted keyframe is pending; the endless warmup keyframe is not counted.
		get { return activeKeyframes > 0; }
	}
	
	private int activeKeyframes;
	
	private TroopTemplate troopRewardTemplate;

	// Reference to the SpaceBridgeScene
	private SpaceBridgeView spaceBridge;

	private bool isDuplicate;
	
	private Transform spawnedElements;
	
	private void Awake()
	{
		// Parent for keyframe prefab instances, so StartSequence can clear them all in one pass.
		spawnedElements = new GameObject("SpawnedElements").transform;
		spawnedElements.SetParent(transform, false);
	}
	
	public void Setup(SpaceBridgeView spaceBridge)
	{
		this.spaceBridge = spaceBridge;
	}

	public void WarmupSequence()
	{
		if (this != null)
		{
			// Begin the first payload while the sim is processing
			var sequence = Config.Shared.spaceBridge.sequences[0];
			if (sequence != null && sequence.keyframes != null && sequence.keyframes.Count > 0 &&
			    sequence.keyframes[0] != null)
			{
				// Runs keyframe 0 endlessly without touching activeKeyframes, so IsRunning stays
				// false until StartSequence stops it.
				StartCoroutine(KeyframeUpdate(sequence.keyframes[0], endless: true));
			}
		}
	}
	
	public bool StartSequence(BaseRewardTO reward)
	{
		// Stops any warmup or earlier run, then clears spawned prefabs and the troop container.
		StopAllCoroutines();
		
		for (var i = 0; i < spawnedElements.childCount; i++)
		{
			Destroy(spawnedElements.GetChild(i).gameObject);
		}
		
		if (spaceBridge != null &&
		    spaceBridge.TroopContainer != null)
		{	
			spaceBridge.TroopContainer.Setup(null);
		}

		isDuplicate = false;
		activeKeyframes = 0;
		SpaceBridgeSequenceTemplate template = null;
		var sequences = Config.Shared.spaceBridge.sequences;
		if (sequences.Count > 0)
		{
			//if no reward, must be genericreward
			if (reward.TroopUnlockReward != null)
			{
				var upgradePath = reward.TroopUnlockReward.troopUpgradePath;
				var now = Session.Instance.Profile.Troops.GetTroopLevelByUpgradePathId(upgradePath);
				if (Session.Instance.Profile.Troops.HasJustUnlockedTroop(upgradePath))
				{
					//get the max stars for that upgrade path
					//then find the correct sequence based on starsRequied
					template = sequences.Find(a =>
					{
						var path = Config.Shared.GetUpgradePathById(upgradePath);
						return path.troopStars <= a.maxStarsRequired;
					});
				}
				else
				{
					// A troop that was not just unlocked counts as a duplicate and uses the first
					// sequence.
					template = sequences[0];
					isDuplicate = true;
				}
				// Cleared here so this sequence consumes the unlock flag.
				Session.Instance.Profile.Troops.ClearJustUnlockedTroop();

				if (now != null)
				{
					troopRewardTemplate = TroopUtils.GetTemplate(now);
				}
			}
			else
			{
				template = sequences[0];
				troopRewardTemplate = null;
			}
		}

		if (template != null && template.keyframes.Count > 0)
		{
			activeKeyframes = template.keyframes.Count;
			for(int i=0;i<activeKeyframes;i++)
			{
				StartCoroutine(KeyframeUpdate(template.keyframes[i]));	
			}
		}
		// False when no template matched or it had no keyframes; the dialog then keeps its UI
		// visible.
		return IsRunning;
	}

	IEnumerator KeyframeUpdate(SpaceBridgeSequenceKeyframeTemplate keyframe, bool endless = false)
	{
		yield return new WaitForSeconds(keyframe.startTime);
		
		// A negative span clamps to zero: start 2 and end 1.5 give 0, so the keyframe ends right
		// after it starts.
		var delay = Mathf.Max(0, keyframe.endTime - keyframe.startTime);
		
		GameObject prefabInst = null;
		if (keyframe.prefab != null)
		{
			prefabInst = UnityEngine.Object.Instantiate(ResourceLoader.Instance.Load(keyframe.prefab) as GameObject);
			prefabInst.transform.SetParent(spawnedElements, true);
		}

		if (!string.IsNullOrEmpty(keyframe.soundEvent))
		{
			Sound.PostEvent(keyframe.soundEvent, null, false);	
		}

		if (troopRewardTemplate != null)
		{
			if (keyframe.showReward)
			{
				// Clearing first replaces any troop already shown.
				spaceBridge.TroopContainer.Setup(null);
				spaceBridge.TroopContainer.Setup(troopRewardTemplate, isDuplicate);
			}
			if (keyframe.highlightReward && spaceBridge.TroopContainer.HasTroop)
			{
				spaceBridge.TroopContainer.SetMaterial(spaceBridge.HighlightTroopMaterial);
			}
		}
		else
		{
			if (keyframe.showReward)
			{
				spaceBridge.ShowGenericReward();
			}
			else if (!keyframe.highlightReward)
			{
				spaceBridge.ClearGenericReward();
			}
		}

		if (keyframe.moveCamera != null)
		{
			// The second argument is the reciprocal of speed, so a speed of 4 gives 0.25.
			spaceBridge.SetCameraPosition(keyframe.moveCamera.position, 1 / keyframe.moveCamera.speed);
		}
		
		if (endless)
		{
			// Endless keyframes never clean up or decrement the count; only StopAllCoroutines ends
			// them.
			while (true)
			{
				yield return null;
			}
		}
		
		yield return new WaitForSeconds(delay);

		if (prefabInst != null)
		{
			Destroy(prefabInst);
		}

		if (!string.IsNullOrEmpty(keyframe.soundEvent))
		{
			// A stop event is posted only for keyframes with a positive span.
			if (delay > 0)
			{
				Sound.PostStopEvent(keyframe.soundEvent);
			}
		}

		activeKeyframes--;
		if (activeKeyframes == 0)
		{
			StopSequence();	
		}
	}
	
	private void StopSequence()
	{
		troopRewardTemplate = null;
		// Also ends an endless warmup keyframe if one is still running.
		StopAllCoroutines();
		activeKeyframes = 0;
		
		if (OnSequenceFinished != null)
		{
			OnSequenceFinished();
		}
	}
	
	public bool WasDupe()
	{
		return isDuplicate;
	}

	public void RemoveReward(bool withVfx = true)
	{
		if (spaceBridge != null)
		{
			// Removes a shown troop, with optional VFX; otherwise clears the generic reward.
			if (spaceBridge.TroopContainer != null && spaceBridge.TroopContainer.HasTroop)
			{
				if (spaceBridge.RemoveVfxPrefab != null && withVfx)
				{
					Instantiate(spaceBridge.RemoveVfxPrefab);
				}
				spaceBridge.TroopContainer.Setup(null);
			}
			else
			{
				spaceBridge.ClearGenericReward();
			}
		}
	}

	public void ResetCamera()
	{
		spaceBridge.SetCameraPosition(0, 1 / Config.Shared.spaceBridge.cameraResetSpeed);
	}
}
