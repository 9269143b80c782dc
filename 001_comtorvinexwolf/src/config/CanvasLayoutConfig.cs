/*
 * Wraps a canvas layout record from GameConfig. Size, corner cut values, walkability flags for
 * corners and edges, an approach duration and two shuttle VFX asset ids are read through to the
 * TO. Landing zone templates, preset building positions and three TimedPath objects are built in
 * Populate and cached. The VFX getters resolve through root on each read. The constructor runs
 * Populate for a non-null TO, and every TO-backed getter needs that to have happened.
 */
namespace com.torvinex.wolf.config {
    public class CanvasLayoutConfig {
        private GameConfig root;
        public CanvasLayoutConfigTO canvasLayoutConfigTO;
        private TimedPath _approachToHoldingPoint;
        private TimedPath _homeCanvasBattlePath;
        private TimedPath _homeCanvasReturnPath;
        public readonly System.Collections.Generic.List<LandingPadTemplate> landingZones = new System.Collections.Generic.List<LandingPadTemplate>();
        public readonly System.Collections.Generic.List<BuildingPosition> setBuildingPositions = new System.Collections.Generic.List<BuildingPosition>();
        public CanvasLayoutConfig(GameConfig root, CanvasLayoutConfigTO canvasLayoutConfigTO) {
            this.root = root;
            // With a null TO, every read-through getter throws until Populate is given one.
            if (canvasLayoutConfigTO != null) Populate(canvasLayoutConfigTO);
        }
        public string id {
            get {
                return canvasLayoutConfigTO.id;
            }
        }
        /// <summary>
        /// width and height are passed through unchecked, so zero or negative values from the data
        /// reach callers as they are.
        /// </summary>
        public int width {
            get {
                return canvasLayoutConfigTO.width;
            }
        }
        public int height {
            get {
                return canvasLayoutConfigTO.height;
            }
        }
        /// <summary>
        /// The four cut values are read straight from the TO on every access. Nothing here checks
        /// their range or checks them against width and height.
        /// </summary>
        public int cutTopLeft {
            get {
                return canvasLayoutConfigTO.cutTopLeft;
            }
        }
        public int cutTopRight {
            get {
                return canvasLayoutConfigTO.cutTopRight;
            }
        }
        public int cutBottomLeft {
            get {
                return canvasLayoutConfigTO.cutBottomLeft;
            }
        }
        public int cutBottomRight {
            get {
                return canvasLayoutConfigTO.cutBottomRight;
            }
        }
        /// <summary>
        /// The eight walkable flags, four for corners and then four for edges, are independent
        /// booleans read on each access. Nothing here ties a corner flag to its neighbouring edges.
        /// </summary>
        public bool walkableTopLeft {
            get {
                return canvasLayoutConfigTO.walkableTopLeft;
            }
        }
        public bool walkableTopRight {
            get {
                return canvasLayoutConfigTO.walkableTopRight;
            }
        }
        public bool walkableBottomLeft {
            get {
                return canvasLayoutConfigTO.walkableBottomLeft;
            }
        }
        public bool walkableBottomRight {
            get {
                return canvasLayoutConfigTO.walkableBottomRight;
            }
        }
        public bool walkableTop {
            get {
                return canvasLayoutConfigTO.walkableTop;
            }
        }
        public bool walkableBottom {
            get {
                return canvasLayoutConfigTO.walkableBottom;
            }
        }
        public bool walkableLeft {
            get {
                return canvasLayoutConfigTO.walkableLeft;
            }
        }
        public bool walkableRight {
            get {
                return canvasLayoutConfigTO.walkableRight;
            }
        }
        /// <summary>
        /// Returned as stored; no unit or bound is applied here.
        /// </summary>
        public float initialApproachDuration {
            get {
                return canvasLayoutConfigTO.initialApproachDuration;
            }
        }
        public UnityAsset shuttleLandingVfx {
            get {
                // Looked up in root on every read, not cached; only a null id short-circuits to
                // null.
                return canvasLayoutConfigTO.shuttleLandingVfx == null ? null : root.GetUnityAssetById(canvasLayoutConfigTO.shuttleLandingVfx);
            }
        }
        public UnityAsset shuttleLaunchVfx {
            get {
                return canvasLayoutConfigTO.shuttleLaunchVfx == null ? null : root.GetUnityAssetById(canvasLayoutConfigTO.shuttleLaunchVfx);
            }
        }
        /// <summary>
        /// The three TimedPath getters return objects built in Populate. Each stays null when the
        /// TO never supplied that path.
        /// </summary>
        public TimedPath approachToHoldingPoint {
            get {
                return _approachToHoldingPoint;
            }
        }
        public TimedPath homeCanvasBattlePath {
            get {
                return _homeCanvasBattlePath;
            }
        }
        public TimedPath homeCanvasReturnPath {
            get {
                return _homeCanvasReturnPath;
            }
        }
        public static CanvasLayoutConfig CreateStub(GameConfig root, CanvasLayoutConfigTO canvasLayoutConfigTO) {
            return new CanvasLayoutConfig(root, canvasLayoutConfigTO);
        }
        public void Populate(CanvasLayoutConfigTO canvasLayoutConfigTO) {
            this.canvasLayoutConfigTO = canvasLayoutConfigTO;
            landingZones.Clear();
            // Both lists are cleared and rebuilt in TO order, with one CreateAndPopulate call per
            // entry.
            canvasLayoutConfigTO.landingZones.ForEach((LandingPadTemplateTO value) => landingZones.Add(LandingPadTemplate.CreateAndPopulate(root, value)));
            setBuildingPositions.Clear();
            canvasLayoutConfigTO.setBuildingPositions.ForEach((BuildingPositionTO value) => setBuildingPositions.Add(BuildingPosition.CreateAndPopulate(root, value)));
            // Each path is created only when present in the TO, and all three are created before
            // any is populated. A path missing on a later Populate keeps the earlier object.
            if(canvasLayoutConfigTO.approachToHoldingPoint != null) _approachToHoldingPoint = TimedPath.CreateStub(root, canvasLayoutConfigTO.approachToHoldingPoint);
            if(canvasLayoutConfigTO.homeCanvasBattlePath != null) _homeCanvasBattlePath = TimedPath.CreateStub(root, canvasLayoutConfigTO.homeCanvasBattlePath);
            if(canvasLayoutConfigTO.homeCanvasReturnPath != null) _homeCanvasReturnPath = TimedPath.CreateStub(root, canvasLayoutConfigTO.homeCanvasReturnPath);
            if(_approachToHoldingPoint != null) _approachToHoldingPoint.Populate(canvasLayoutConfigTO.approachToHoldingPoint);
            if(_homeCanvasBattlePath != null) _homeCanvasBattlePath.Populate(canvasLayoutConfigTO.homeCanvasBattlePath);
            if(_homeCanvasReturnPath != null) _homeCanvasReturnPath.Populate(canvasLayoutConfigTO.homeCanvasReturnPath);
        }
    }
}
