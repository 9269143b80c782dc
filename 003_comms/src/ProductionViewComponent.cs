/*
 * Drives the visuals of a resource-producing building: a pumping animation on the building
 * sub-view and a fill level on an attached resource prefab. OnInit hooks harvest events,
 * instantiates the resource prefab under this transform and starts the idle loop. LateUpdate calls
 * UpdateLevels every frame, which chooses the pump state and scrubs the fill clip to the
 * harvestable amount divided by the cap. A harvest plays the empty clip from the matching point,
 * and fill updates pause while that clip runs. OnRelease undoes the subscriptions and destroys the
 * prefab instance.
 */
using UnityEngine;
using System;
using com.torvinex.wolf.config;

public class ProductionViewComponent : ViewComponent {
    private const string FILL = "Fill_up";
    private const string EMPTY = "Empty";
    private const string STOP_PUMPING = "Stop_Pumping";
    private const string START_PUMPING = "Start_Pumping";
    private const string IDLE = "Idle";

    private ResourceHarvestEntity resourceHarvest;
    
    private GameObject resources;
	private Animation resourceAnimation;
	private BuildingViewComponent buildingView;
	private EntitySelectableView selectableView;

	/// <summary>
	/// Last amount applied to the fill clip, used to detect changes. It is reset in OnRelease, so
	/// the next use applies the level again.
	/// </summary>
	private int harvestable;
    /// <summary>
    /// Set only when both a harvest component and a building template exist. Otherwise UpdateLevels
    /// keeps the stop-pumping clip.
    /// </summary>
    private bool animated;

	private void Start() {
		// Runs only when the world has a BattleDirector. The selection view stays disabled until
		// HandleOnStartCast turns it back on at the first ability cast.
		if(Entity != null && Entity.Abilities != null && Entity.World.BattleDirector != null) {
			selectableView = GetComponent<EntitySelectableView>();
			buildingView = GetComponent<BuildingViewComponent>();
			if(buildingView != null && buildingView.ActiveSubView != null) {
				buildingView.ActiveSubView.Entity = Entity;
			}
			if(selectableView != null) {
				selectableView.enabled = false;
			}
			Entity.Abilities.OnStartCast += HandleOnStartCast;
		}
	}

	public override void OnInit() {
        base.OnInit();
        
        resourceHarvest = Entity.FindComponent<ResourceHarvestEntity>();
        if (resourceHarvest != null) {
            resourceHarvest.OnHarvest += OnHarvested;
        }

        BuildingTemplate template = Entity.TemplateAsBuilding;
        if (resourceHarvest != null && template != null) {
			animated = true;
            if (template.resourcePrefab != null) {
                resources = Instantiate(ResourceLoader.Instance.Load(template.resourcePrefab), transform.position, Quaternion.identity) as GameObject;
                resources.transform.parent = transform;
                resources.transform.localPosition = Vector3.zero;
				resources.transform.localRotation = Quaternion.identity;
				// Only the first found child Animation is kept.
				if(resourceAnimation == null) {
					resourceAnimation = resources.GetComponentInChildren<Animation>();
				}
            }
        }
		// Start may not have run yet, or may have skipped the lookup, so the component is fetched
		// here as well.
		if(buildingView == null) {
			buildingView = GetComponent<BuildingViewComponent>();
		}
		if (buildingView != null && buildingView.ActiveSubView != null) {
            buildingView.ActiveSubView.StopAnimation();
            buildingView.ActiveSubView.PlayAnimation(IDLE, WrapMode.Loop, true);
        }

		// Applies the current state at once rather than waiting for the first LateUpdate.
		UpdateLevels();
    }

    public override void OnRelease() {
        base.OnRelease();

		if (Entity != null && Entity.Abilities != null) {
			Entity.Abilities.OnStartCast -= HandleOnStartCast;
		}

        if (resourceHarvest != null) {
            resourceHarvest.OnHarvest -= OnHarvested;
        }

        // The instantiated prefab belongs to this component. Destroying it on release stops copies
        // from stacking up when the view is initialised again.
        if (resources != null) {
            Destroy(resources);
            resources = null;
        }
        resourceAnimation = null;
        harvestable = 0;
    }

	private void HandleOnStartCast (AbilityTemplate ability, CastData castData) {
		if (selectableView != null) {
			selectableView.enabled = true;
		}
		if (buildingView != null && buildingView.ActiveSubView != null) {
			buildingView.ActiveSubView.gameObject.SetActive(true);
		}
	}

    /// <summary>
    /// Static check callers can use: true only for non-null templates whose building type is
    /// Production.
    /// </summary>
    public static bool NeedsProductionVisuals(BuildingTemplate buildingTemplate) {
        return buildingTemplate != null && EntityConfigUtils.GetBuildingType(buildingTemplate) == BuildingType.Production;
    }

    private void OnHarvested(ResourceHarvestEntity entity, int amoutHarvested)
    {
        if (resourceAnimation != null && resourceHarvest != null)
        {
            AnimationState state = resourceAnimation[EMPTY];
            if (state != null)
            {
                // Uses the amount stored at the last fill update. With 30 of a cap of 100, the
                // ratio is 0.3, so the empty clip starts at 0.7.
                float normalizedHarvestable = Mathf.Clamp((float)harvestable / (float)resourceHarvest.ResourceCap, 0f, 1f);
                normalizedHarvestable = 1f - normalizedHarvestable;
                state.normalizedTime = normalizedHarvestable;
                resourceAnimation.Play(state.name);
            }
        }
    }

	protected void LateUpdate() {
		UpdateLevels();
	}

	private void UpdateLevels() {
		if (buildingView != null && buildingView.ActiveSubView != null && Entity != null && Entity.Building != null) {
            // While the building is being built or upgraded, or is not animated, the stop clip is
            // held. Otherwise, if the stop clip is still playing, the start clip is played; in
            // every other case the idle loop plays.
            if (Entity.Building.BeingUpgraded || Entity.Building.BeingBuilt || !animated)
            {
                buildingView.ActiveSubView.PlayAnimation(STOP_PUMPING, WrapMode.ClampForever, false);
            }
            else if (buildingView.ActiveSubView.IsPlayingAnimation(STOP_PUMPING))
            {
                buildingView.ActiveSubView.PlayAnimation(START_PUMPING, WrapMode.ClampForever, false);
            }
            else
            {
                buildingView.ActiveSubView.PlayAnimation(IDLE, WrapMode.Loop, false);
            }
		}

        // Skipped while the Empty clip plays, so the harvest animation is not overwritten by the
        // fill gauge.
        if (resourceAnimation != null && !resourceAnimation.IsPlaying(EMPTY) && resourceHarvest != null)
        {
            int harvestable = GetHarvestableAmount();
            if (harvestable != this.harvestable)
            {
                this.harvestable = harvestable;
                float normalizedHarvestable = Mathf.Clamp((float)harvestable / (float)resourceHarvest.ResourceCap, 0f, 1f);

                AnimationState state = resourceAnimation[FILL];
                if (state != null)
                {
                    // Zero speed freezes the clip at normalizedTime, so it works as a gauge. For
                    // example, 50 of a cap of 200 holds the clip at 0.25.
                    state.normalizedSpeed = 0f;
                    state.normalizedTime = normalizedHarvestable;
                    if (!resourceAnimation.IsPlaying(state.name))
                    {
                        resourceAnimation.Play(state.name);
                    }
                }
            }
        }
	}

    private int GetHarvestableAmount()
    {
        if (resourceHarvest != null)
        {
            // The amount is computed for the current server time, not the local clock.
            DateTime harvestTime = ServerTime.Instance.GetCurrentTime();
            int harvestable = resourceHarvest.GetResourceAmountForTime(harvestTime);
            return harvestable;
        }

        return 0;
    }
}
