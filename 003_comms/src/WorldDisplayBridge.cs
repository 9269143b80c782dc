/*
 * Holds the world's current HUD and camera actions and raises a change event each time one is
 * assigned, so display code can subscribe instead of polling. Assigning a property always fires
 * its event, even when the value is the same.
 */
using System;
using com.torvinex.wolf.config;

public class WorldDisplayBridge : TileWorldComponent
{
	private SetHudAction _hud;
	private PanCameraAction _panning;
	private LockCameraAction _locking;
	private ZoomCameraAction _zooming;

	public event Action<SetHudAction> HudChanged;
	public event Action<PanCameraAction> PanningChanged;
	public event Action<LockCameraAction> CameraLockingChanged;
	public event Action<ZoomCameraAction> CameraZoomingChanged;

	public SetHudAction Hud {
		get { return _hud; }
		set {
			_hud = value;
			if( HudChanged != null )
			{
				HudChanged( value );
			}
		}
	}

	/// <summary>
	/// Builds the action from a transfer object through the shared config and assigns it through
	/// Hud, so HudChanged fires.
	/// </summary>
	public void SetHud( HudType type, bool canExit = true, bool hidden = false )
	{
		Hud = SetHudAction.CreateAndPopulate( Config.Shared,
		                                      new BaseActionTO {
			SetHudAction = new SetHudActionTO {
				canExit = canExit,
				type = type,
				hidden = hidden,
			}
		});
	}

	public PanCameraAction Panning {
		get { return _panning; }
		set {
			_panning = value;
			if( PanningChanged != null )
			{
				PanningChanged( value );
			}
		}
	}

	public LockCameraAction CameraLocking {
		get { return _locking; }
		set {
			_locking = value;
			if( CameraLockingChanged != null )
			{
				CameraLockingChanged( value );
			}
		}
	}

	public ZoomCameraAction CameraZooming {
		get { return _zooming; }
		set {
			_zooming = value;
			if( CameraZoomingChanged != null )
			{
				CameraZoomingChanged( value );
			}
		}
	}
}
