/*
 * Shows a targeting overlay while the player drags a technique for a troop that is already on the
 * field. The overlay snaps to the point where the troop's technique ability would land, not to the
 * raw pointer. Create loads the overlay prefab under the world view and passes in the troop, and
 * SetTroop sizes the zone from the technique's projectile. Each UpdatePosition call tints the
 * overlay and resolves an end point through GetEndPos; only when that point changes does it move
 * the base overlay and the TroopTechniqueVisualiser. Update keeps a highlight on the troop and
 * slows game ticks during the drag, and OnDestroy removes both.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class DeployTechniqueRadiusView : DeployRadiusView
{
    public GameObject troopHighlightPrefab;

    private TileEntity troop;

    private GameObject highlight;

    public BattleDeployButton Button;

	/// <summary>
	/// Sentinel start value, so the first resolved end point that differs from it triggers the
	/// first move and creates the visualiser.
	/// </summary>
	private Vector3 lastPoint = new Vector3(-1, -1, 0);

    private TroopTechniqueVisualiser visualiser = null;

    private bool wasValid = false;

    /// <summary>
    /// Latches true after the first valid pointer position. Until then, GetEndPos lets the troop
    /// choose a target with no focus position.
    /// </summary>
    private bool hasEverBeenValid = false;

    /// <summary>
    /// GetEndPos and Update both read troop, so this has to run before any drag updates; Create
    /// calls it.
    /// </summary>
    public void SetTroop(TileEntity troop)
    {
        this.troop = troop;

        SizeTargetZone();
    }

    protected override void Update()
    {
        base.Update();

        if (troop != null)
        {
            if (troopHighlightPrefab != null)
            {
                // The highlight is created once, on demand, and then follows the troop's projected
                // view position every frame.
                if (highlight == null)
                {
                    highlight = Instantiate(troopHighlightPrefab) as GameObject;
                }

                if (highlight != null)
                {
                    highlight.transform.position = troop.ProjectedViewPosition;
                }
            }

            // Once the troop has left the world, the deploy button receives a press with false.
            // This repeats every frame while the troop stays removed and Button is set.
            if (troop.IsRemoved && Button != null)
            {
                Button.HandleOnPress(null, false);
            }
        }

        // Only a scale strictly between 0 and 1 registers a Deploy tick multiplier, so 0.5 applies
        // and 0 or 1 does not. It is re-added every frame and removed in OnDestroy.
        float timeScale = Config.WorldConfig.spellDragGameTimeScale;
        if (timeScale > 0 && timeScale < 1)
        {
            WorldView.Current.AddTickRateMultiplier(TickRateModifier.Deploy, timeScale);
        }
    }

    /// <summary>
    /// Falls back to the troop centre when there is no troop template, technique or ability. Before
    /// any valid position, FindTargetForAbility gets a null focus. Afterwards, self-targeting
    /// abilities pin to the troop centre and other abilities search near the pointer. If no target
    /// is found, the result is again the troop centre.
    /// </summary>
    private Vector3 GetEndPos(Vector3 worldPoint)
    {
        if (troop.TemplateAsTroop != null &&
            EntityConfigUtils.GetTechnique(troop.TemplateAsTroop) != null)
        {
            TechniqueTemplate tech = EntityConfigUtils.GetTechnique(troop.TemplateAsTroop);
            if (tech.abilityToCast != null)
            {
                Vector3? targetPosition = null;
                if (hasEverBeenValid == true)
                {
                    if (AbilityFocusesOnTargetEntity(tech.abilityToCast) == false)
                    {
                        return troop.CenterPosition;
                    }

                    targetPosition = worldPoint;
                }

                var target = troop.Navigation.FindTargetForAbility(tech.abilityToCast, focusPosition : targetPosition);
                if (target != null)
                {
                    return target.CenterPosition;
                }
            }
        }

        return troop.CenterPosition;
    }

    private bool AbilityFocusesOnTargetEntity(AbilityTemplate ability)
    {
        // An ability that lists Self among its targets counts as not focusing on a target entity,
        // even if it also lists other targets.
        if (ability.targets.Contains(AbilityTargets.Self) == true)
        {
            return false;
        }

        return true;
    }

    private void OnDestroy()
    {
        if (highlight != null)
        {
            Destroy(highlight);
            highlight = null;
        }

        // The multiplier is removed so tick rate returns to normal after the overlay is gone.
        // WorldView.Current can already be null during teardown, hence the check.
        if (WorldView.Current != null)
        {
            WorldView.Current.RemoveTickRateMultiplier(TickRateModifier.Deploy);
        }
    }

    protected override void UpdatePosition(Vector3 worldPoint, bool valid)
    {
        if (valid == true)
        {
            hasEverBeenValid = true;
        }
        wasValid = valid;

        // Invalid positions are dimmed to mid grey at 60% alpha.
        SetColor(valid ? Color.white : new Color(0.5f, 0.5f, 0.5f, 0.6f));

        Vector3 endPoint = GetEndPos(worldPoint);

        // The overlay and visualiser move only when the resolved end point changes. Pointer moves
        // that resolve to the same target therefore do nothing here, even if validity changed.
        if (lastPoint != endPoint)
        {
            lastPoint = endPoint;
            base.UpdatePosition(lastPoint, valid);
            UpdateVisualisation(lastPoint);
        }

        if (GameFeatures.Instance.Hud_ScrollWhileDeployingTechniques == true)
        {
            // Edge scrolling uses the raw pointer rather than the snapped end point, and only
            // while valid and not touching UI.
            if (wasValid == true && SARootUI.IsTouchHittingUI(false) == false)
            {
                WorldView.Current.Camera.ConsiderScrolling(TileViewUtils.ModelToView(worldPoint));
            }
        }
    }

    public override void Cancelled()
    {
        // The visualiser exists only after a first end point was resolved, so it may still be null
        // here.
        if (visualiser != null)
        {
            visualiser.Cancelled();
        }

        base.Cancelled();
    }

    public override void Deployed()
    {
        if (visualiser != null)
        {
            visualiser.Deployed();
        }
        base.Deployed();
    }

    /// <summary>
    /// Returns null if the prefab failed to load or lacks this component, so callers must check.
    /// </summary>
    public static DeployTechniqueRadiusView Create(TileEntity troop)
    {
        GameObject prefab = ResourceLoader.Instance.LoadInto(WorldView.Current.transform, Config.Shared.uiConfig.techniqueOverlay, Vector3.zero);
        DeployTechniqueRadiusView result = prefab ? prefab.GetComponent<DeployTechniqueRadiusView>() : null;
        if (result != null)
        {
            result.SetTroop(troop);
        }

        return result;
    }

    protected override bool CheckIfCanPassThroughUI()
    {
        // With a button, passing through UI is allowed unless the button reports that deploy is
        // blocked. Without a button, only hovering a DeployCancelButton blocks it.
        if (Button != null)
        {
            return Button.DeployBlockedByUI(true) == false; //DeployBlockedByUI tests if it IS blocked
        }
        else
        {
            GameObject hoveredObject = UICamera.hoveredObject;
            if (hoveredObject != null)
            {
                DeployCancelButton cancelButton = hoveredObject.GetComponentInChildren<DeployCancelButton>();
                if (cancelButton != null)
                {
                    return false;
                }
            }
        }

        return true;
    }

    private void UpdateVisualisation(Vector3 pos)
    {
        // Created on the first changed end point. If the prefab fails to load, visualiser stays
        // null and loading is tried again on the next change.
        if (visualiser == null)
        {
            GameObject prefab = ResourceLoader.Instance.Load(Config.UIConfig.troopTechniqueVisualiser) as GameObject;
            if (prefab != null)
            {
                GameObject spawnedPrefab = Instantiate(prefab) as GameObject;
                visualiser = spawnedPrefab.GetComponent<TroopTechniqueVisualiser>();
                visualiser.SetTroop(troop);
                visualiser.SetDeployPosition(pos);
            }
        }
        else
        {
            visualiser.SetDeployPosition(pos);
        }
    }

    private void SizeTargetZone()
    {
        float range = 0f;

        // Only scout and gunner techniques get a radius; every other technique gets 0.
        if (troop != null && EntityConfigUtils.GetTechnique(troop.TemplateAsTroop) != null)
        {
            TechniqueTemplate tech = EntityConfigUtils.GetTechnique(troop.TemplateAsTroop);
            if (tech is TechniqueScout || tech is TechniqueGunner)
            {
                range = GetAreaOfEffect(GetSpawnedProjectile(tech));
            }
        }

        SetRange(range);
    }


    private ProjectileTemplate GetSpawnedProjectile(TechniqueTemplate technique)
    {
        // Only the first spawned projectile of the cast ability is used for sizing.
        if (technique.abilityToCast.spawnProjectiles != null && technique.abilityToCast.spawnProjectiles.Count > 0)
        {
            return technique.abilityToCast.spawnProjectiles[0];
        }

        return null;
    }

    /// <summary>
    /// Adds rocket flight variance to the larger bound of the first on-destroy ability's area
    /// range. Example: variance 1 with an area range of min 2 and max 3 gives 1 + 3 = 4. A missing
    /// projectile gives 0.
    /// </summary>
    private float GetAreaOfEffect(ProjectileTemplate proj)
    {
        float effectRange = 0f;
        if (proj != null)
        {
            if (proj.flightPath != null && proj.flightPath is FlightPathRocket)
            {
                FlightPathRocket rocket = proj.flightPath as FlightPathRocket;
                effectRange += rocket.variance;
            }

            if (proj.abilitiesOnDestroy.Count > 0)
            {
                AbilityTemplate abilityOnDestroy = proj.abilitiesOnDestroy[0];
                effectRange += abilityOnDestroy.areaRange != null ? Mathf.Max(abilityOnDestroy.areaRange.min, abilityOnDestroy.areaRange.max) : 0.0f;
            }
        }

        return effectRange;
    }
}
