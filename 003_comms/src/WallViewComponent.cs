/*
 * Fades a wall's alpha toward 0.5 while friendly ground troops share its tile, and picks a visual
 * state from the walls next to it. A troop count is kept up to date through the tile container's
 * Added and Removed events, and the handlers are moved to the new container whenever the entity
 * moves. Each frame, the wall checks the tile at x-1 and the tile one building height up in y for
 * wall buildings. OnInit subscribes to Moved, and OnRelease unsubscribes and calls
 * HandleMoved(null) to detach from the container.
 */
using System.Collections.Generic;

using UnityEngine;

using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public sealed class WallViewComponent : ViewComponent {

    private TileEntity lastFrontBuilding;
    private TileEntity lastSideBuilding;
    private TileContainer tileContainer;
    private int friendlyTroopCount;

    private enum EState {
        Isolated,
        Side,
        Front,
        Surrounded
    }
    
    private const float AlphaWhenTroop = 0.5f;

    private float alpha = 1f;
    
    public override void OnInit() {
        base.OnInit();

        // Set visual state to default
        SetVisualState(EState.Isolated);

        Entity.Position.Moved += HandleMoved;
        HandleMoved(Entity.Position);
    }

    private void HandleMoved(EntityPosition pos) {

        // The old container's handlers are removed and the count is reset before the new tile is
        // counted, so a troop is never counted twice and counts from the old tile are not carried
        // over.
        if (tileContainer != null) {
            tileContainer.Added -= HandleContainerAdded;
            tileContainer.Removed -= HandleContainerRemoved;
            tileContainer = null;
        }
        friendlyTroopCount = 0;

        if (pos != null) {
            TilePosition tp = pos.Tile;
            tileContainer = Entity.Tiles.Get(tp.x, tp.y);

            if (tileContainer != null) {
                List<TileEntity> entities = tileContainer.EntitiesByBlock;
                // Troops already on the tile are passed through the add handler so the count
                // starts from the tile's current contents.
                for (int i = entities.Count - 1; i >= 0; i--) {
                    HandleContainerAdded(entities[i]);
                }
                tileContainer.Added += HandleContainerAdded;
                tileContainer.Removed += HandleContainerRemoved;
            }
        }
    }

    private void HandleContainerAdded(TileEntity entity) {
        // Only entities with the same owner, a troop template and a flight height of zero or less
        // are counted, and the wall itself never is. The remove handler uses the same test so the
        // count stays balanced.
        if (entity != Entity && entity.Owner == Entity.Owner && entity.Template is TroopTemplate && entity.TemplateAsTroop.flightHeight <= 0f) {
            friendlyTroopCount++;
        }
    }

    private void HandleContainerRemoved(TileEntity entity) {
        if (entity != Entity && entity.Owner == Entity.Owner && entity.Template is TroopTemplate && entity.TemplateAsTroop.flightHeight <= 0f) {
            friendlyTroopCount--;
        }
    }

    private void Update() {


        if (Entity != null && !Entity.IsRemoved) {
            UpdateVisuals();
        }

    }

    public override void OnRelease() {


        if (Entity != null) {
            Entity.Position.Moved -= HandleMoved;
        }
        HandleMoved(null);

    }

    private void UpdateVisuals() { 

        TilePosition tp = Entity.Position.Tile;
        TileContainer front = Entity.World.Tiles.Get(tp.x - 1, tp.y);
        TileContainer side = Entity.World.Tiles.Get(tp.x, tp.y + Entity.TemplateAsBuilding.height);

        // The state is recomputed only when a neighbouring building changes, and only for
        // neighbour containers that exist.
        if ((front != null && front.GetContainedBuilding() != lastFrontBuilding) || (side != null && side.GetContainedBuilding() != lastSideBuilding)) {

            lastFrontBuilding = front != null ? front.GetContainedBuilding() : null;
            lastSideBuilding = side != null ? side.GetContainedBuilding() : null;

            bool isFrontWall = lastFrontBuilding != null && EntityConfigUtils.IsWall(lastFrontBuilding.TemplateAsBuilding);
            bool isSideWall = lastSideBuilding != null && EntityConfigUtils.IsWall(lastSideBuilding.TemplateAsBuilding);

            if (isFrontWall && isSideWall) {
                SetVisualState(EState.Surrounded);
            } else if (isFrontWall) {
                SetVisualState(EState.Front);
            } else if (isSideWall) {
                SetVisualState(EState.Side);
            } else {
                SetVisualState(EState.Isolated);
            }
        
        }

        // Alpha falls at 3 per second down to 0.5 unless the wall is selected, so from 1 with a
        // 0.1 s frame it goes to 0.7 and then to 0.5. It rises back at 1 per second, which takes
        // half a second from 0.5.
        if (friendlyTroopCount > 0 && (Entity.Selectable == null || !Entity.Selectable.Selected)) {
            if (alpha > AlphaWhenTroop) {
                SetAlpha(Mathf.Max(alpha - Time.deltaTime * 3f, AlphaWhenTroop));
            }
        }
        else {
            if (alpha < 1) {
                SetAlpha(Mathf.Min(alpha + Time.deltaTime, 1));
            }
        }

    }

    void SetAlpha(float a) {
        alpha = a;
    }

    void SetVisualState(EState state) {
        
    }

}
