/*
 * Wraps a CanvasHudConfigTO. Populate builds the default notification list and an optional
 * Vector2f for the spaceship button, and the dispatch-mission notification asset is resolved in
 * root by id on each read.
 */
namespace com.torvinex.wolf.config {
    public class CanvasHudConfig {
        private GameConfig root;
        public CanvasHudConfigTO canvasHudConfigTO;
        private Vector2f _spaceshipButton;
        public readonly System.Collections.Generic.List<DefaultNotification> notifications = new System.Collections.Generic.List<DefaultNotification>();
        public CanvasHudConfig(GameConfig root, CanvasHudConfigTO canvasHudConfigTO) {
            this.root = root;
            if (canvasHudConfigTO != null) Populate(canvasHudConfigTO);
        }
        public Vector2f spaceshipButton {
            get {
                return _spaceshipButton;
            }
        }
        public UnityAsset dispatchMissionNotification {
            get {
                // Only a null id short-circuits to null; the TO's empty-string default still goes
                // to the lookup.
                return canvasHudConfigTO.dispatchMissionNotification == null ? null : root.GetUnityAssetById(canvasHudConfigTO.dispatchMissionNotification);
            }
        }
        public static CanvasHudConfig CreateStub(GameConfig root, CanvasHudConfigTO canvasHudConfigTO) {
            return new CanvasHudConfig(root, canvasHudConfigTO);
        }
        public void Populate(CanvasHudConfigTO canvasHudConfigTO) {
            this.canvasHudConfigTO = canvasHudConfigTO;
            notifications.Clear();
            canvasHudConfigTO.notifications.ForEach((DefaultNotificationTO value) => notifications.Add(DefaultNotification.CreateAndPopulate(root, value)));
            // The Vector2f is created only when the TO has one, then populated in the next step.
            // Without one in the TO, _spaceshipButton keeps its earlier value, and stays null on a
            // fresh instance.
            if(canvasHudConfigTO.spaceshipButton != null) _spaceshipButton = Vector2f.CreateStub(root, canvasHudConfigTO.spaceshipButton);
            if(_spaceshipButton != null) _spaceshipButton.Populate(canvasHudConfigTO.spaceshipButton);
        }
    }
}
