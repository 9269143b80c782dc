/*
 * Handles tap-to-cast selection of a troop's technique. SetSelectedTroop toggles the selection,
 * slows world ticking and swaps HUD objects, while Update drops a troop that is removed, dead or
 * no longer allowed to deploy a technique and otherwise refreshes the overlays each frame.
 * Overlays mark the selected troop, its technique range and each valid target found by
 * GetValidTargetsForTroop, and IsValidTargetAtMousePoint tests a tap against those target markers.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class TechniqueTapController : MonoBehaviour
{
    /// <summary>
    /// Currently selected troop, or null; overlays exist only while it is set.
    /// </summary>
    private TileEntity selectedTroop;

    public GameObject TroopOverlayPrefab;
    public GameObject TroopRadiusOverlayPrefab;
    public GameObject BuildingOverlayPrefab;

    private GameObject troopOverlay;
    private GameObject troopRadiusOverlay;
    /// <summary>
    /// Pool of target markers reused across frames; null until the first refresh with target
    /// highlighting enabled, and reset to null on deselection.
    /// </summary>
    private List<GameObject> buildingOverlays;

    /// <summary>
    /// GameObjects toggled against the selection when the HideHud feature is on: the first list is
    /// hidden while a troop is selected and the second is shown.
    /// </summary>
    public List<GameObject> hideWhileActive;
    public List<GameObject> showWhileActive;

    private ViewComponent viewComp;

    // Cached technique radius of the currently selected troop; negative until it has been looked up.
    private float troopRadius = -1;

    public TileEntity GetSelectedTroop()
    {
        return selectedTroop;
    }

    private void Update ()
    {
        if (selectedTroop != null)
        {
            if (selectedTroop.IsRemoved || !selectedTroop.Status.Alive || !selectedTroop.World.MayDeployTechnique())
            {
                SetSelectedTroop(null);
            }
            else
            {
                RefreshSelectedOverlays();
            }
        }
	}

    public TileEntity SetSelectedTroop (TileEntity selected)
    {
        // Selecting the troop that is already selected toggles it off.
        if (selected == selectedTroop)
        {
            selected = null;
        }
        // Old overlays are destroyed first, which also clears the cached view and radius so the
        // new troop looks them up afresh.
        if (selectedTroop != null)
        {
            RemoveOverlaysFromSelected();
        }

        selectedTroop = selected;
        RefreshSelectedOverlays();

        if (selected != null)
        {
            float realtimeFreezeMul = GameFeatures.Instance.TechniqueTap_TickRate;

            // The slowdown is only applied for rates below 1; deselecting always removes it.
            if (realtimeFreezeMul < 1.0f)
            {
                WorldView.Current.AddTickRateMultiplier(TickRateModifier.TechniqueTap, realtimeFreezeMul);
            }
        }
        else
        {
            WorldView.Current.RemoveTickRateMultiplier(TickRateModifier.TechniqueTap);
        }

        // Hide stuff, if needed
        if (GameFeatures.Instance.TechniqueTap_HideHud)
        {
            if (hideWhileActive != null)
            {
                foreach (GameObject toHide in hideWhileActive)
                {
                    if (toHide != null)
                    {
                        // Runs after the assignment, so these lists follow the new selection.
                        toHide.SetActive(selectedTroop == null);
                    }
                }
            }
            if (showWhileActive != null)
            {
                foreach (GameObject toShow in showWhileActive)
                {
                    if (toShow != null)
                    {
                        toShow.SetActive(selectedTroop != null);
                    }
                }
            }
        }

        return selectedTroop;
    }

    private void RefreshSelectedOverlays()
    {
        if (selectedTroop != null)
        {
            // The troop's view component is cached after the first successful lookup; if no view
            // is found yet, the troop overlays are retried next frame.
            if (viewComp == null)
            {
                EntityView view = WorldView.Current.FindView(selectedTroop);
                if (view != null)
                {
                    viewComp = view.FindViewComponent<TroopViewComponent>();
                }
            }
            if (viewComp != null)
            {
                if (GameFeatures.Instance.TechniqueTap_HighlightSelectedTroop && TroopOverlayPrefab != null
                    && troopOverlay == null)
                {
                    troopOverlay = Instantiate(TroopOverlayPrefab);
                    troopOverlay.transform.parent = viewComp.transform;
                    troopOverlay.transform.localPosition = Vector3.zero;
                }
                if (GameFeatures.Instance.TechniqueTap_HighlightSelectedTroopRadius && TroopRadiusOverlayPrefab != null)
                {
                    if (troopRadiusOverlay == null)
                    {
                        troopRadiusOverlay = Instantiate(TroopRadiusOverlayPrefab);
                        troopRadiusOverlay.transform.parent = viewComp.transform;
                        troopRadiusOverlay.transform.localPosition = Vector3.zero;
                    }
                    // The radius is read once per selection, and a troop without a technique gets
                    // 1. Example: a range of 4 scales the ring to (4, 4, 4).
                    if (troopRadius < 0)
                    {
                        troopRadius = 1;
                        if (selectedTroop != null && selectedTroop.TemplateAsTroop != null
                            && EntityConfigUtils.GetTechnique(selectedTroop.TemplateAsTroop) != null)
                        {
                            troopRadius = EntityConfigUtils.GetTechnique(selectedTroop.TemplateAsTroop).techniqueRange;
                        }
                    }
                    troopRadiusOverlay.transform.localScale = new Vector3(troopRadius, troopRadius, troopRadius);
                }
            }
            if (GameFeatures.Instance.TechniqueTap_HighlightSelectedTroopTargets && BuildingOverlayPrefab != null)
            {
                if (buildingOverlays == null)
                {
                    buildingOverlays = new List<GameObject>();
                }
                List<TileEntity> targets = GetValidTargetsForTroop(selectedTroop);

                // Runs to the larger of the target count and the pool size: with 5 pooled markers
                // and 3 targets, markers 3 and 4 are hidden; with 2 markers and 4 targets, two new
                // ones are created.
                for (int i = 0; i < targets.Count || i < buildingOverlays.Count; ++i)
                {
                    GameObject current = null;
                    if (i < buildingOverlays.Count)
                    {
                        current = buildingOverlays[i];
                    }
                    else
                    {
                        // New markers are created at the scene root and live until
                        // RemoveOverlaysFromSelected destroys them.
                        current = Instantiate(BuildingOverlayPrefab);
                        buildingOverlays.Add(current);
                    }

                    if (i < targets.Count)
                    {
                        current.SetActive(true);
                        TileEntity targetEntity = targets[i];
                        if (targetEntity != null)
                        {
                            // Markers sit at the target's projected view position, which
                            // IsValidTargetAtMousePoint later reads back.
                            current.transform.position = targetEntity.ProjectedViewPosition;
                        }
                    }
                    else
                    {
                        current.SetActive(false);
                    }
                }
            }


        }
    }

    /// <summary>
    /// Builds the targets in two passes: the first keeps only candidates with a preferred tag, and
    /// the fallback pass drops that filter.
    /// </summary>
    private List<TileEntity> GetValidTargetsForTroop(TileEntity tileEntity)
    {
        List<TileEntity> targets = new List<TileEntity>();

        TileWorld world = tileEntity.World;

        TechniqueTemplate template = EntityConfigUtils.GetTechnique(tileEntity.TemplateAsTroop);
        
        if (template != null)
        {
            AbilityTemplate abilityTemplate = template.abilityToCast;
            // Distances are compared squared; with a range of 5 the limit is 25, so a candidate 4
            // away (16) counts and one exactly 5 away does not.
            float maxRangeSqr = template.techniqueRange * template.techniqueRange;
            if (abilityTemplate != null)
            {
                bool hasPrefs = abilityTemplate.preferences != null && abilityTemplate.preferences.Count > 0;
                List<TileEntity> candidates = world.Entities.Entities;
                // Walks the entity list from the end, so targets come out in reverse list order.
                for (int candidateIndex = candidates.Count - 1; candidateIndex >= 0; --candidateIndex)
                {
                    TileEntity candidate = candidates[candidateIndex];
                    if (hasPrefs && !candidate.HasAnyOptionalTag(abilityTemplate.preferences))
                    {
                        continue;
                    }
                    // Candidates need a nonzero threat and must be castable by the troop's
                    // abilities.
                    if (candidate.Status.Threat != 0 && tileEntity.Abilities.CanCastToTarget(candidate, abilityTemplate))
                    {
                        float distSqr = (candidate.CenterPosition - tileEntity.CenterPosition).sqrMagnitude;
                        if (distSqr < maxRangeSqr)
                        {
                            targets.Add(candidate);
                        }
                    }
                }
                // If nothing matching the preferences is in range, accept any valid target in range
                if (targets.Count == 0)
                {
                    for (int candidateIndex = candidates.Count - 1; candidateIndex >= 0; --candidateIndex)
                    {
                        TileEntity candidate = candidates[candidateIndex];
                        if (candidate.Status.Threat != 0 && tileEntity.Abilities.CanCastToTarget(candidate, abilityTemplate))
                        {
                            float distSqr = (candidate.CenterPosition - tileEntity.CenterPosition).sqrMagnitude;
                            if (distSqr < maxRangeSqr)
                            {
                                targets.Add(candidate);
                            }
                        }
                    }
                }
            }
        }

        return targets;
    }

    private void RemoveOverlaysFromSelected()
    {
        if (troopOverlay != null)
        {
            Destroy(troopOverlay);
            troopOverlay = null;
        }
        if (troopRadiusOverlay != null)
        {
            Destroy(troopRadiusOverlay);
            troopRadiusOverlay = null;
        }
        // Resetting the radius to -1 makes the next selected troop read its own technique range.
        troopRadius = -1;
        if (buildingOverlays != null)
        {
            foreach (GameObject overlay in buildingOverlays)
            {
                Destroy(overlay);
            }
            buildingOverlays = null;
        }
        // Dropping the cached view makes the next refresh find the new troop's view.
        viewComp = null;
    }

    public bool IsValidTargetAtMousePoint (TileWorld world)
    {
        // With TapAnywhere enabled, any tap counts as valid.
        if (GameFeatures.Instance.TechniqueTap_TapAnywhere)
        {
            return true;
        }

        Vector3 mousePos = world.Inputs.GetDeployPositionFromView(WorldView.Current, Input.mousePosition, false);
        // Moves the deploy position's y into z and zeroes y, so it lies on the same ground plane
        // as the flattened marker positions.
        mousePos.z = mousePos.y;
        mousePos.y = 0;

        // Squared once for comparison against squared distances; e.g. a radius of 2 accepts any
        // marker closer than 2 units.
        float maxDist = GameFeatures.Instance.TechniqueTap_TargetSelectRadius;
        maxDist *= maxDist;

        if (buildingOverlays != null)
        {
            foreach (GameObject overlay in buildingOverlays)
            {
                // Hidden markers are pooled leftovers without a current target and are skipped.
                if (!overlay.activeSelf)
                {
                    continue;
                }
                Vector3 pos = overlay.transform.position;
                pos.y = 0;
                Vector3 dir = pos - mousePos;
                float dist = dir.sqrMagnitude;
                if (dist < maxDist)
                {
                    return true;
                }
            }
        }
        else
        {
            // Without markers, targets are computed directly and their model positions mapped from
            // (x, y, z) to (x, z, y) to match the tap position.
            List<TileEntity> targets = GetValidTargetsForTroop(selectedTroop);
            for (int i = 0; i < targets.Count; ++i)
            {
                TileEntity target = targets[i];
                Vector3 pos = target.CenterPosition;
                Vector3 viewPos = new Vector3(pos.x, pos.z, pos.y);
                float dist = (viewPos - mousePos).sqrMagnitude;
                if (dist < maxDist)
                {
                    return true;
                }
            }
        }

        return false;
    }

}
