/*
 * Animates a spawned minion flying along a parabolic arc from its origin to the entity's centre,
 * then hands control back to the troop view. OnInit disables TroopViewComponent, places the object
 * at the origin, builds the arc, starts the countdown and plays the spin animation. Update ticks
 * the path and plays the landing animation once, when less than LAND_TIME remains. When the time
 * runs out, it re-enables the troop view and disables itself.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class MinionViewComponent : ViewComponent {
	private const string SPIN_ID = "spawn_minion_spin";
	private const string LAND_ID = "spawn_minion_land";
	private const float LAND_TIME = 0.5f;
	
	private ProjectilePath path;
	
    private EntityMinion minion;
	private float travelTimeLeft;

	private TroopViewComponent troopView;
	private bool isLanding;

    public override void OnInit() {
        base.OnInit();
		troopView = GetComponent<TroopViewComponent>();
		if (troopView != null) {
	        troopView.enabled = false;
		}
        minion = Entity.FindComponent<EntityMinion>();
        if (minion != null) {
            transform.position = TileViewUtils.ModelToView(minion.Origin);
			
			ProjectilePathParabolic prj = new ProjectilePathParabolic();
			prj.SetFocusHeight(3f);
			
			prj.Init(this, minion.Origin, Entity.CenterPosition, null);
			path = prj;
			path.dontApplyRotation = true;
			
			travelTimeLeft = minion.TravelTime;
			
			TroopAnimationTemplate spawnAnim = Config.Shared.GetTroopAnimationById(SPIN_ID);
			if (spawnAnim != null && troopView != null) {
				troopView.MainSubView.TryPlayAnimation(spawnAnim);
			}
        }
    }

    private void Update() {
        if (minion != null && Entity != null) {
			// Faces away from the entity's view position. Zeroing y keeps the facing level, with
			// no pitch.
			Vector3 forward = transform.position - Entity.ViewPosition;
			forward.y = 0;
			transform.forward = forward;
            // The target is refreshed every frame, so the arc follows an entity that moves.
            path.UpdateTargetPosition(Entity.CenterPosition);
            path.Tick(minion.TravelTime, travelTimeLeft, Entity);
			travelTimeLeft -= Time.deltaTime;
			// isLanding makes the landing animation play only once. With a 2-second travel time,
			// it starts once 0.5 seconds or less remain, after about 1.5 seconds.
			if (!isLanding && travelTimeLeft < LAND_TIME) {
				TroopAnimationTemplate landAnim = Config.Shared.GetTroopAnimationById(LAND_ID);
				if (landAnim != null && troopView != null) {
					// troopView may be absent; it is checked here as in OnInit for the spin animation.
					troopView.MainSubView.TryPlayAnimation(landAnim);
				}
				isLanding = true;
			}
			
			if (travelTimeLeft <= 0f) {
				if (troopView != null) {
		            troopView.enabled = true;
				}
				// Disabling this component stops Update, so the path is no longer ticked.
				this.enabled = false;
			}
        }
    }
}
