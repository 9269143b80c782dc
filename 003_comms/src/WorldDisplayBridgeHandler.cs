/*
 * Applies a world's display requests to the WorldView on the same object. SetWorld moves the event
 * subscriptions from any earlier bridge to the new one and replays the bridge's current HUD and
 * camera-lock requests; OnDestroy drops the subscriptions. A HUD request loads a prefab from the
 * UI config and puts it on the view, unless the view already holds a HUD this handler did not
 * create. Pan, lock and zoom requests go straight to the view's camera.
 */
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// Carries out, on the world view it sits on, what the world asks of the display through its
/// WorldDisplayBridge: which HUD to show (and whether it is hidden or can exit), camera pans,
/// camera locking and zooming. A HUD the session put on the view itself is kept; only its flags
/// follow the bridge.
/// </summary>
public class WorldDisplayBridgeHandler : MonoBehaviour
{
	private WorldView view;
	private WorldDisplayBridge bridge;
	/// <summary>
	/// The HUD this handler instantiated. Together with createdHudType, it lets a repeated request
	/// for the same kind update only the flags instead of loading the prefab again.
	/// </summary>
	private BaseHudUi createdHud;
	private HudType createdHudType = HudType.NoHud;

	private void Awake()
	{
		view = GetComponent<WorldView>();
	}

	private void OnDestroy()
	{
		Unsubscribe();
	}

	public void SetWorld(TileWorld world)
	{
		Unsubscribe();
		if (world == null)
		{
			return;
		}

		bridge = world.DisplayBridge;
		bridge.HudChanged += HandleHudChanged;
		bridge.PanningChanged += HandlePanningChanged;
		bridge.CameraLockingChanged += HandleCameraLockingChanged;
		bridge.CameraZoomingChanged += HandleCameraZoomingChanged;

		// Whatever the world asked before the view was ready is applied now.
		if (bridge.Hud != null)
		{
			HandleHudChanged(bridge.Hud);
		}
		if (bridge.CameraLocking != null)
		{
			HandleCameraLockingChanged(bridge.CameraLocking);
		}
	}

	private void Unsubscribe()
	{
		if (bridge != null)
		{
			bridge.HudChanged -= HandleHudChanged;
			bridge.PanningChanged -= HandlePanningChanged;
			bridge.CameraLockingChanged -= HandleCameraLockingChanged;
			bridge.CameraZoomingChanged -= HandleCameraZoomingChanged;
			bridge = null;
		}
	}

	private void HandleHudChanged(SetHudAction action)
	{
		if (action == null || view == null)
		{
			return;
		}

		// A HUD on the view that this handler did not create is never replaced. Otherwise a load
		// happens when the view has no HUD or the requested kind differs; for example, a Battle
		// request after a Selectable one closes the Selectable HUD first. A failed load leaves the
		// view empty, so the next request of that kind tries again.
		bool sessionHud = view.HudUi != null && view.HudUi != createdHud;
		if (!sessionHud && (view.HudUi == null || createdHudType != action.type))
		{
			if (createdHud != null)
			{
				createdHud.Close();
			}
			createdHud = LoadHud(action.type);
			createdHudType = action.type;
			view.HudUi = createdHud;
		}

		if (view.HudUi != null)
		{
			view.HudUi.CanExit = action.canExit;
			view.HudUi.SetVisible(!action.hidden, true);
		}
	}

	private static BaseHudUi LoadHud(HudType type)
	{
		UnityAsset asset = null;
		System.Type hudType = typeof(BaseHudUi);
		switch (type)
		{
			case HudType.Battle:
				asset = Config.UIConfig.battleHud ?? Config.SharedBaked.uiConfig.battleHud;
				hudType = typeof(BattleHud);
				break;
			case HudType.Selectable:
				asset = Config.UIConfig.canvasHud ?? Config.SharedBaked.uiConfig.canvasHud;
				break;
		}
		if (asset == null)
		{
			return null;
		}

		GameObject prefab = ResourceLoader.Instance.Load(asset) as GameObject;
		if (prefab == null)
		{
			return null;
		}
		GameObject hud = RootUI.AddPrefab(prefab);
		return hud ? (BaseHudUi)hud.GetComponent(hudType) : null;
	}

	private void HandlePanningChanged(PanCameraAction action)
	{
		// The !view.Camera test uses Unity's object check, so a destroyed camera is skipped as
		// well.
		if (action == null || view == null || !view.Camera)
		{
			return;
		}

		Vector3 target = TileViewUtils.ModelToView(new Vector3(action.x, action.y, 0f));
		if (action.selector != null && view.World != null)
		{
			TileEntity entity = view.World.Entities.Entities.Find(e => e.Matches(action.selector));
			if (entity != null)
			{
				target = entity.ViewPosition;
			}
		}
		// The camera pans on the view's x/z ground plane, so target.y is not used.
		view.Camera.SoftPanToPosition(target.x, target.z, action.seconds > 0f ? action.seconds : -1f);
	}

	private void HandleCameraLockingChanged(LockCameraAction action)
	{
		if (action == null || view == null || !view.Camera)
		{
			return;
		}
		view.Camera.Draggable = !action.locked;
		view.Camera.canZoom = !action.locked;
		view.Camera.canPan = !action.locked;
	}

	private void HandleCameraZoomingChanged(ZoomCameraAction action)
	{
		if (action == null || view == null || !view.Camera)
		{
			return;
		}
		view.Camera.AnimateCameraHeight(action.height, action.seconds);
	}
}
