/*
 * Shows a projectile entity moving from its spawn point to its target, with effects at both ends.
 * OnInit may move the spawn point to a ProjectileSpawn node on the parent's view. It then sets the
 * target, sets the spawn point (which also works out the focus height), plays the spawn effect,
 * subscribes to position updates, and picks and initialises a flight path. The target has to be
 * set before the spawn point, because the spawn update measures the distance to it, and both are
 * needed before the path is chosen. Update ticks the path, and removal plays a hit effect at the
 * target.
 */
using UnityEngine;
using System.Collections;
using com.torvinex.wolf.config;
using System.Collections.Generic;

public class ProjectileViewComponent : ViewComponent {
    private EntityProjectile projectile;
    private Vector3 spawnPosition;
    private Vector3 targetPosition;
    private float totalDist;
    private bool tracking;
	private float focusHeight;

    private ProjectilePath projectilePath;

	private Transform cachedTransform;
	
	private void Awake() {
		cachedTransform = transform;
	}

    public override void OnInit() {
        base.OnInit();

        projectile = Entity.FindComponent<EntityProjectile>();

        if (projectile != null) {
            // Tracking changes how UpdateTravelTarget sets the height of the aim point.
            tracking = projectile.projTemplate.projectileType == ProjectileType.Tracking;
            
			Vector3 pos = projectile.SpawnPosition;

            Quaternion initialRotation = Quaternion.LookRotation(TileViewUtils.ModelToView(Entity.Position.Facing), Vector3.up); ;
            // On success, pos and initialRotation are replaced by the node's world position,
            // converted to model space, and its rotation.
            bool isCustomSpawn = CalculateCustomSpawn(ref pos, ref initialRotation);
            
            cachedTransform.position = TileViewUtils.ModelToView(pos);
            cachedTransform.rotation = initialRotation;
            
            // Must come before UpdateSpawnPosition, which reads targetPosition to scale the focus
            // height.
            UpdateTravelTarget(projectile.targetPosition);
            UpdateSpawnPosition(pos);
            TrySpawnEffect(pos, initialRotation, GetSpawnVFXUnityAsset());
            
            // Spawn-point updates are followed only when the projectile starts from a node on the
            // parent's view.
            if (isCustomSpawn) {
                projectile.OnUpdateSpawnPosition += UpdateSpawnPosition;
            }

            projectile.OnUpdateTravelTarget += UpdateTravelTarget;

            projectilePath = CreateProjectilePath(projectile.projTemplate);
            if (projectilePath != null) {
                projectilePath.Init(this, spawnPosition, targetPosition, projectile.projTemplate.flightPath);
            }
			
            projectile.OnProjectileRemoved += OnProjectileRemoved;
        }
    }

    private ProjectilePath CreateProjectilePath(ProjectileTemplate projTemplate) {
        if (projTemplate != null) {
            // A rocket flight path takes priority. A straight path is used when the focus height
            // is zero or either endpoint's z is at or above it; otherwise the path is an arc. With
            // focus height 2, spawn z 0.5 and target z 0, the path is parabolic; if the target z
            // is 2.5, it is straight.
            if (projTemplate.flightPath != null && projTemplate.flightPath is FlightPathRocket) {
                return new ProjectilePathRocket();
            }
            else if (focusHeight == 0f || spawnPosition.z >= focusHeight || targetPosition.z >= focusHeight){
                return new ProjectilePathStraight();
            }
            else {
                ProjectilePathParabolic prj = new ProjectilePathParabolic();
                prj.SetFocusHeight(focusHeight);
                return prj;
            }
        }

        return null;
    }

    public override void OnRelease()
    {
        base.OnRelease();

        if (projectile != null) {
            projectile.OnUpdateTravelTarget -= UpdateTravelTarget;
			projectile.OnUpdateSpawnPosition -= UpdateSpawnPosition;
			projectile.OnProjectileRemoved -= OnProjectileRemoved;
        }
    }

    private void Update() {
        if (Entity != null 
            && !Entity.IsRemoved 
            && projectilePath != null 
            && projectile != null 
            && projectile.TargetEntity != null) {

            // Passes the total and remaining time to target. Nothing is ticked once the entity is
            // removed or has no target entity.
            projectilePath.Tick(projectile.initialTimeToTarget, projectile.timeToTarget, Entity);
        }
    }

    private void UpdateSpawnPosition(Vector3 pos) {
        Vector3 spn = new Vector3(pos.x, pos.y, pos.z);
        // An unchanged position skips the recalculation. A first position equal to Vector3.zero,
        // the field's default, also skips it and leaves focusHeight as it was.
        if(spawnPosition != spn) {
            spawnPosition = spn;
            focusHeight = projectile.projTemplate.focusHeight;
			
			// -1 marks the distance as not yet measured.
			float distance = -1f; // don't check this multiple times below
			float focusHeightDistance = projectile.projTemplate.focusHeightDistance;
			float targetOffsetDegrees = projectile.projTemplate.targetOffsetDegrees;

			if (targetOffsetDegrees > 0f) {
				distance = Vector3.Distance(spawnPosition, targetPosition);
			}
			
            if (focusHeight > 0f) {
                if (distance < 0f) {
                    distance = Vector3.Distance(spawnPosition, targetPosition);
                }
                // Shorter shots get proportionally lower arcs. With focus height 4,
                // focusHeightDistance 10 and distance 5, the result is 2. Distances at or beyond
                // focusHeightDistance keep the full height.
                if (distance < focusHeightDistance && focusHeightDistance > 0f) {
                    focusHeight = focusHeight * (distance / focusHeightDistance);
                }
            }
        }
    }

    private void UpdateTravelTarget(Vector3 pos) {
        // Ignored when the projectile has no target entity, so targetPosition keeps its last
        // value.
        if(projectile != null && projectile.TargetEntity != null) {
            Vector3 travelTraget = new Vector3(pos.x, pos.y, pos.z);
            if (!tracking) {
                // If the projectile does not track the target, we should aim 
                // below the building so it shows through the building's volume.
                travelTraget.z = 0;
            }
            else {
                // Tracking projectiles aim at a height given by the target's template, added to
                // the reported z.
                travelTraget.z += projectile.TargetEntity.Template.projectileTargetHeight;
            }
            targetPosition = travelTraget;
            if (projectilePath != null) {
                // Keeps an existing path in step with the new target.
                projectilePath.UpdateTargetPosition(travelTraget);
            }
        }
    }

    private void TrySpawnEffect(Vector3 position, Quaternion rotation, UnityAsset asset) {
		
        if (asset != null) {
			// The model is placed at the view-space position and then tilted 90 degrees about its
			// own left axis. A VFXAutoReleaser is added if the model lacks one.
			Model p = EntityModelFactory.Instance.GetModelForAsset(asset, TileViewUtils.ModelToView(position));
			if (p != null) {
				p.transform.rotation = rotation;
				p.transform.Rotate(Vector3.left, 90f, Space.Self);

				VFXAutoReleaser releaser = p.gameObject.GetComponent<VFXAutoReleaser>();
				if (!releaser) {
					p.gameObject.AddComponent<VFXAutoReleaser>();
				}
			}
        }
    }

    private bool CalculateCustomSpawn(ref Vector3 spawnAt, ref Quaternion initialRotation) {
        // If we have something to spawn the projectiles from, attempt to
        // use a saved location.
        EntityView parentView = WorldView.Current.FindView(projectile.Entity.ParentEntity);
        if (parentView != null) {
            ICollection<GameObject> vfxNodes = null;
            VFXNodeHolder nodeHolder = null;

            if (projectile.Entity.ParentEntity.TemplateAsTroop != null) {
                TroopViewComponent troopView = parentView.FindViewComponent<TroopViewComponent>();
                if (troopView != null && troopView.activeSubView.VFXNodeHolder != null) {
                    nodeHolder = troopView.activeSubView.VFXNodeHolder;
                }
            }
            else if(projectile.Entity.ParentEntity.TemplateAsBuilding != null) {
                BuildingViewComponent buildingView = parentView.FindViewComponent<BuildingViewComponent>();
                if (buildingView != null && buildingView.ActiveSubView != null && buildingView.ActiveSubView.VFXNodeHolder != null) {
                    nodeHolder = buildingView.ActiveSubView.VFXNodeHolder;
                }
            }

            if (nodeHolder != null) {
                vfxNodes = nodeHolder.FxNodes;
            }

            // ShotCount selects among several spawn nodes. vfxNodes stays null when no node holder
            // was found.
            GameObject vfxObj = VFXUtils.GetNodeOfType(vfxNodes, VFXNodeType.ProjectileSpawn, projectile.ShotCount);
            if (vfxObj != null) {
                Transform vfxTrans = vfxObj.transform;
                spawnAt = TileViewUtils.ViewToModel(vfxTrans.position);
                initialRotation = vfxTrans.rotation;
                return true;
            }
        }

        return false;
    }

	protected void OnProjectileRemoved(bool dodged, bool missed) {
		// Orients the hit effect along the direction from the spawn point to the target.
		Quaternion rotation = Quaternion.LookRotation(TileViewUtils.ModelToView(targetPosition - spawnPosition), Vector3.up);
        TrySpawnEffect(targetPosition, rotation, GetHitVFXUnityAsset());
	}

    protected UnityAsset GetSpawnVFXUnityAsset() {
        if (projectile == null) {
            return null;
        }
        // A faction-specific asset replaces the default whenever Resolve returns one. The same
        // rule applies to the hit effect below.
        UnityAsset fx = projectile.projTemplate.spawnVfx;
        UnityAsset factionFx = FactionUtils.Resolve(projectile.projTemplate.spawnVFXFactionPrefab, Entity.Owner.Faction);
        if (factionFx != null) {
            fx = factionFx;
        }
        return fx;
    }

    protected UnityAsset GetHitVFXUnityAsset() {
        if (projectile == null) {
            return null;
        }
        UnityAsset fx = projectile.projTemplate.hitVfx;
        UnityAsset factionFx = FactionUtils.Resolve(projectile.projTemplate.hitVFXFactionPrefab, Entity.Owner.Faction);
        if (factionFx != null) {
            fx = factionFx;
        }
        return fx;
    }
}
