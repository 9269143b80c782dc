/*
 * Keeps a grid of tiles where troops may deploy, sized to the world plus an 8-tile border on each
 * side, and answers CanDeployAt from it unless the edge-only or deploy-anywhere mode applies.
 * InitialEntitiesPopulated builds the grid, then rebuilds it whenever a defensive building is
 * removed or the editor's moving state changes. Each rebuild first finds how far the living
 * buildings reach, then fills the grid diagonal by diagonal, so that each tile can read neighbours
 * that were already rebuilt.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class DeployabilityMap : TileWorldComponent {

    private int lowestOccupiedRow;

    private int width;
    private int height;

    bool[][] squares;

    public DeployabilityMap() {
    }

    public override void SetWorld(TileWorld world) {
        base.SetWorld(world);

        int borderWidth = 8;
        width = world.Setup.Width + borderWidth + borderWidth;
        height = world.Setup.Height + borderWidth + borderWidth;

        squares = new bool[width][];
        for (int i = 0; i < width; i++) {
            squares[i] = new bool[height];
        }
    }

    public override void InitialEntitiesPopulated() {
        Regenerate();

        World.DefensiveOwner.OwnedEntityRemoved += HandleEntityRemoved;
        WorldEditor editor = World.Editor;
        if (editor != null) {
            editor.MovingChanged += HandleMovingChanged;
        }
    }

    private void HandleEntityRemoved(TileEntity obj) {
        Regenerate();
    }

    void HandleMovingChanged(bool obj) {
        Regenerate();
    }

    private void Regenerate() {

		// In edge-only mode the grid stays all false, and CanDeployAt uses its edge rules instead.
		if (GameFeatures.Instance.Deploy_EdgesOnly) {
			return;
		}
		
        lowestOccupiedRow = 0;

        IEnumerable<EntityBuilding> buildings = World.Entities.IterateBuildings();
        foreach (EntityBuilding building in buildings) {

            if (building.Status.Alive) {
                TilePosition end = building.Position.Tile;
                // Measures from the last column of the footprint, so a building at x 10 with
                // TileWidth 3 is measured at x 12.
                end.x += (building.Position.TileWidth - 1);
                TilePosition transformedEnd = TranslateCoords(end.x, end.y);

                if (transformedEnd.x + transformedEnd.y > lowestOccupiedRow) {
                    lowestOccupiedRow = transformedEnd.x + transformedEnd.y;
                }
            }
        }

        int totalRows = height + width; //global max
        // Diagonal d holds the tiles where x + (height - y) = d + 1. Counting downward fills the
        // (x+1, y-1), (x, y-1) and (x+1, y) neighbours, which HasClearPath and PerformDepthCheck
        // read, before the tile itself.
        for (int d = totalRows; d >= 0; d--) {
            CalculateDiagonalRow(d);
        }

    }

    private void CalculateDiagonalRow(int rowNumber) {
        for (int x = 0; x < width; x++) {
            // Example: with height 64, rowNumber 10 and x 5, y is 58.
            int y = height - (rowNumber - x + 1);

            if (y < height && y >= 0) {
                squares[x][y] = IsTileValid(x, y);
            }
        }

    }

    private bool IsTileValid(int x, int y) {
		if (GameFeatures.Instance.Deploy_EdgesOnly) {
			return false;
		}

        if (!IsAheadOfBackLine(x, y)) {
            return false;
        }

        if (!HasClearPath(x, y)) {
            return false;
        }

        bool ok = true;
        Tiles.ForEachTileContainerInArea(x - 1, y - 1, x + 1, y + 1, delegate (TileContainer container) {
            TileEntity entity = container.GetContainedBuilding();
            ok &= (entity == null) || (!entity.Targetable);
            return ok;
        });

        if (ok) {
            ok = PerformDepthCheck(x, y);
        }

        return ok;
    }

    /// <summary>
    /// Counts consecutive passing tiles toward (x+1, y-1). With Deploy_Depth 2, a run of three
    /// passing tiles reaches distance 3, breaks the loop and fails.
    /// </summary>
    private bool PerformDepthCheck(int x, int y) {
        int distance = 0;

        x++; y--;
        while (x >= 0 && x < width && y >= 0 && y < height && DoDepthCheck(x, y)) {
            distance++;
            x++; y--;

            if (distance > GameFeatures.Instance.Deploy_Depth) {
                break;
            }
        }

        return distance <= GameFeatures.Instance.Deploy_Depth;
    }

    private bool DoDepthCheck(int x, int y) {
        // Passes when the tile counts as clear and one of its diagonal neighbours, at (x+1, y+1)
        // or (x-1, y-1), is an in-grid tile not marked deployable.
        return IsPositionClear(x, y) && (!IsPositionClear(x + 1, y + 1) || !IsPositionClear(x - 1, y - 1));
    }

    private bool HasClearPath(int x, int y) { //not heavily occupied
        if (!IsPositionClear(x + 1, y - 1) || (!IsPositionClear(x, y - 1) && !IsPositionClear(x + 1, y))) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Off-grid tiles count as clear, while in-grid tiles count as clear only if they are already
    /// marked deployable.
    /// </summary>
    private bool IsPositionClear(int x, int y) {
        TilePosition pos = new TilePosition(x, y);
        if (pos.x >= 0 && pos.x < width && pos.y >= 0 && pos.y < height && !squares[pos.x][pos.y]) {
            return false;
        }
        return true;
    }

    public bool CanDeployAt(int x, int y) {

        if (GameFeatures.Instance.Deploy_EdgesOnly) {
            if (y < 0 && Math.Abs(y) <= GameFeatures.Instance.Deploy_EdgeWidth && x >= height - GameFeatures.Instance.Deploy_EdgeLength - (8 + 8) /* player boundary width */ && x <= height) { //along "north edge"
                return true;
            } else if (x >= World.Setup.Width && x - World.Setup.Width <= GameFeatures.Instance.Deploy_EdgeWidth && y >= 0 && y <= GameFeatures.Instance.Deploy_EdgeLength) { //"east edge"
                return true;
            }
            else {
                // Example: with width 48, x 46 and y 1, the distance is 3, which is accepted when
                // Deploy_EdgeCornerDist exceeds 3.
                int centreDist = World.Setup.Width - x + y;
                if (centreDist < GameFeatures.Instance.Deploy_EdgeCornerDist) { //"corner"
                    return true;
                }
            }
            return false;
        }
        else if(GameFeatures.Instance.Deploy_DeployAnywhere) {
            TileContainer tileContainer = Tiles.Get(x, y);
            if (tileContainer != null && tileContainer.GetWallSegment() == null) {
                return true;
            }
            return false;
        }

        // Off-grid coordinates are refused here, unlike in IsPositionClear.
        if (x >= 0 && y >= 0 && x < width && y < height) {
            return squares[x][y];
        }

        return false;
    }

    private bool IsAheadOfBackLine(int x, int y) {
        TilePosition transformed = TranslateCoords(x, y);
        // Example: with lowestOccupiedRow 70 and Deploy_BackDepth 10, only tiles whose x + (height
        // - y) is above 60 pass.
        return transformed.x + transformed.y > lowestOccupiedRow - GameFeatures.Instance.Deploy_BackDepth;
    }

    private TilePosition TranslateCoords(int x, int y) {
        return new TilePosition ( x, height - y );
    }

}
