/*
 * Configures the user's editable home canvas world with UI overlays and the canvas factory and
 * session types. Its world gets an editor, a canvas director, a troop controller and a drone
 * controller on top of the base components.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class CanvasWorldSetup : WorldSetup {

    public CanvasWorldSetup(VillageLayoutTO layout,
            List<WorldPlayerInfo> players = null) :
            base(layout, players) {
        MaxDeployabilityGridCycle = Int32.MaxValue;
        Factory = typeof(CanvasEntityFactory);
        WorldSession = typeof(CanvasWorldSession);
        ShowUIOverlays = true;
        IsUserHomeworld = true;
    }

    public override WorldType GetWorldType() {
        return WorldType.CanvasWorldType;
    }

    public override void AttachWorldComponents(TileWorld world) {
        base.AttachWorldComponents(world);

        world.Add(new WorldEditor());
        world.Add(new CanvasDirector());
        world.Add(new CanvasTroopController());
        world.Add(new DroneController());
    }

    public override float[] GetPathfinderRadiuses() {
        // When the configured list is empty, this falls back to radiuses {0, 1}. Otherwise it
        // returns the configured ranges as a new array.
        if (Config.Shared.battleConfig.collidableRadiusRangesCanvas.Count < 1) {
            return new []{0, 1f};
        }
        else {
            return Config.Shared.battleConfig.collidableRadiusRangesCanvas.ToArray();
        }
    }

}
