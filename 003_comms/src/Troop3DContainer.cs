/*
 * Shows one troop's 3D UI model inside a container. Setup records the troop and marks it for
 * loading. The load runs when ResourceLoader allows it, either at once or in a later Update.
 * Loading scales the model, copies the container layer to every child, and configures the main and
 * alt sub-view animators. Stasis-locked troops also get a locked material. Taps and
 * SetChangeFormState set the target form, and Update then fires a single "uiTap" trigger toward
 * that form.
 */
using System;
using UnityEngine;

public class Troop3DContainer : MonoBehaviour, PrefabSymbolic
{
	[SymbolInternal]
	[SerializeField]
	GameObject container = null;

	/// <summary>
	/// These are filled by LoadTroop from the main and alt sub-views. Form changes and the Play
	/// methods fire triggers on them.
	/// </summary>
	Animator[] mainAnimators;
	Animator[] altAnimators;
	com.torvinex.wolf.config.TroopTemplate currentTroop;

	private bool isStasisLocked;

	public bool HasTroop { get { return currentTroop != null; } }

	private TroopViewComponent troopViewComponent;

	public Action TapIntercept;

	/// <summary>
	/// needsLoad defers loading until ResourceLoader permits it. targetVehicle is the wanted form.
	/// changeInProgress blocks re-triggering until a tap or SetChangeFormState clears it.
	/// </summary>
	private bool needsLoad;
	private bool targetVehicle;
	private bool changeInProgress;

	private void Awake()
	{
		if (!container)
		{
			container = gameObject;
		}

		container.DestroyChildren();
	}

	public void Setup(com.torvinex.wolf.config.TroopTemplate troop, bool isStasisLocked = false)
	{
		// The same troop reference is a no-op, even when isStasisLocked differs.
		if (troop != currentTroop)
		{
			container.DestroyChildren();
			needsLoad = true;

			this.currentTroop = troop;
			this.isStasisLocked = isStasisLocked;

			TryLoadTroop();
		}
	}

	void Update()
	{
		TryLoadTroop();

		TryUpdateForm();
	}

	void TryLoadTroop()
	{
		// needsLoad is cleared before LoadTroop runs, so a load that produces nothing is not
		// retried.
		if (currentTroop != null && needsLoad && ResourceLoader.Instance.TrySlowLoad())
		{
			needsLoad = false;
			LoadTroop();
		}
	}

	private void LoadTroop()
	{
		com.torvinex.wolf.config.UnityAsset unityAsset = TroopUtils.GetUiPrefabAsset(currentTroop);

		if (unityAsset != null)
		{
			GameObject go = ResourceLoader.Instance.LoadInto(container.transform, unityAsset, Vector3.zero);

			if (go != null)
			{
				go.transform.localRotation = Quaternion.identity;
				
				float ui3DTroopScale = currentTroop.upgradePath.ui3DPortraitScale;
			
				int ui3DIdleCount = currentTroop.upgradePath.ui3DIdleCount;

				float scaleMultiplier = 1f;
				if (GameFeatures.Instance.UI_TroopScale && currentTroop.view != null)
				{
					scaleMultiplier = currentTroop.view.scaleFactor;
				}

				// Example: a portrait scale of 2 and a scaleFactor of 1.5 with UI_TroopScale on
				// gives a uniform scale of 3. With the feature off or no view, the scale is 2.
				float newTroopScale = ui3DTroopScale * scaleMultiplier;
				
				go.transform.localScale = new Vector3(newTroopScale, newTroopScale, newTroopScale);

				// Inactive children are included, so every part renders on the container's layer.
				foreach (Transform t in go.GetComponentsInChildren<Transform>(true))
				{
					t.gameObject.layer = container.layer;
				}

				if (isStasisLocked)
				{
					foreach (Animation anim in go.GetComponentsInChildren<Animation>())
					{
						anim.Stop();
					}
				}

				troopViewComponent = go.GetComponent<TroopViewComponent>();

				if (troopViewComponent)
				{
					// Uses the shared config's animator, falling back to the baked config when
					// that is null.
					RuntimeAnimatorController baseController = ResourceLoader.Instance.Load<RuntimeAnimatorController>(
						Config.Shared.uiConfig.troopUiAnimator ?? Config.SharedBaked.uiConfig.troopUiAnimator);

					if (troopViewComponent.MainSubView)
					{
						mainAnimators = troopViewComponent.MainSubView.GetComponentsInChildren<Animator>(true);

						foreach (Animator anim in mainAnimators)
						{
							SetupAnimator(anim, baseController);
							anim.SetBoolIfExists("enterAsVehicle", false);
							anim.SetBoolIfExists("unlocked", !isStasisLocked);
							// The idle count feeds numIdleAnims, which SetRandomIdle reads to pick
							// idles.
							anim.SetInteger("numIdleAnims", ui3DIdleCount);
						}
						if (isStasisLocked)
						{
							SetChildRenderersToLockedMaterial(troopViewComponent.MainSubView);
						}
					}

					if (troopViewComponent.AltSubView)
					{
						altAnimators = troopViewComponent.AltSubView.GetComponentsInChildren<Animator>(true);

						foreach (Animator anim in altAnimators)
						{
							// No base controller is passed here, so alt animators change only when
							// they carry a UI alternative.
							SetupAnimator(anim);
							anim.SetBoolIfExists("enterAsVehicle", true);
							anim.SetBoolIfExists("unlocked", !isStasisLocked);
						}
						if (isStasisLocked)
						{
							SetChildRenderersToLockedMaterial(troopViewComponent.AltSubView);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Covers the main sub-view only, and requires a troop to be loaded.
	/// </summary>
	public void SetMaterial(Material material)
	{
		SetMaterial(troopViewComponent.MainSubView, material);
	}

	private void SetMaterial(Component go, Material material)
	{
		Renderer[] renderers = go.GetComponentsInChildren<Renderer>();
		foreach (Renderer r in renderers)
		{
			r.sharedMaterial = material;
			// The material goes into every slot, so renderers with several materials are
			// recoloured completely.
			if (r.sharedMaterials != null && r.sharedMaterials.Length > 0)
			{
				Material[] matList = new Material[r.sharedMaterials.Length];
				for (int i = 0; i < matList.Length; i++)
				{
					matList[i] = material;
				}
				r.sharedMaterials = matList;
			}
		}
	}

	private void SetChildRenderersToLockedMaterial(Component go)
	{
		// The locked material is resolved for the player's faction.
		Material material = ResourceLoader.Instance.Load<Material>(FactionUtils.Resolve(Config.UIConfig.lockedTroopMaterial, Session.Instance.Profile.Faction.Faction));
		SetMaterial(go, material);
	}

	private static void SetupAnimator(Animator anim, RuntimeAnimatorController baseController = null)
	{
		UIAnimatorControllerAlternatives alt = anim.GetComponent<UIAnimatorControllerAlternatives>();

		// A UI alternative controller takes precedence. Otherwise the existing override controller
		// is copied per animator and rebased onto baseController, so the shared asset stays
		// unchanged.
		if (alt && alt.UIController)
		{
			anim.runtimeAnimatorController = alt.UIController;
		}
		else if (baseController != null && anim.runtimeAnimatorController != null)
		{
			AnimatorOverrideController current = anim.runtimeAnimatorController as AnimatorOverrideController;
			AnimatorOverrideController newController = UnityEngine.Object.Instantiate(current) as AnimatorOverrideController;
			newController.runtimeAnimatorController = baseController;
			anim.runtimeAnimatorController = newController;
		}
	}

	bool IsCurrentlyVehicle()
	{
		return troopViewComponent && troopViewComponent.IsInAltForm;
	}

	public void HandleTap()
	{
		if (TapIntercept != null)
		{
			TapIntercept();
		}
		else
		{
			// Toggles the target relative to the current form and clears changeInProgress so
			// TryUpdateForm can fire.
			targetVehicle = !IsCurrentlyVehicle();

			changeInProgress = false;
		}
	}

	bool CanChangeForm()
	{
		return troopViewComponent != null? troopViewComponent.CanChangeForm(currentTroop): false;
	}
	
	public void SetChangeFormState(bool asVehicle)
	{
		if (CanChangeForm())
		{
			targetVehicle = asVehicle;

			changeInProgress = false;
		}
	}

	void TryUpdateForm()
	{
		// Example: the troop is in its main form and the target is vehicle, so ChangeForm(false)
		// triggers "uiTap" on the main animators and plays "change_des". changeInProgress then
		// holds until the next request.
		if (changeInProgress == false && troopViewComponent && CanChangeForm() && targetVehicle != IsCurrentlyVehicle())
		{
			changeInProgress = true;

			ChangeForm(!targetVehicle);
		}
	}

	void ChangeForm(bool vehicleToRobot)
	{
		// The trigger goes to the sub-view currently shown: alt animators when leaving the
		// vehicle, main animators otherwise.
		if (vehicleToRobot)
		{
			if (altAnimators != null)
			{
				foreach (Animator anim in altAnimators)
				{
					if (anim)
					{
						anim.SetTriggerIfExists("uiTap");
					}
				}
			}
		}
		else
		{
			if (mainAnimators != null)
			{
				foreach (Animator anim in mainAnimators)
				{
					if (anim)
					{
						anim.SetTriggerIfExists("uiTap");
					}
				}
			}
		}

		Sound.PostEvent(vehicleToRobot ? "change_asc" : "change_des");
	}

	/// <summary>
	/// Level-up and victory triggers fire on the main sub-view only.
	/// </summary>
	public void PlayLevelledUp()
	{
		if (mainAnimators != null)
		{
			foreach (Animator anim in mainAnimators)
			{
				if (anim)
				{
					anim.SetTriggerIfExists("levelledUp");
				}
			}
		}
	}

	public void PlayVictory()
	{
		if (mainAnimators != null)
		{
			foreach (Animator anim in mainAnimators)
			{
				if (anim)
				{
					anim.SetTriggerIfExists("victory");
				}
			}
		}
	}

	void OnDestroy()
	{
		container.DestroyChildren();
	}
}
