/*
 * Background scene showing one troop, with a main camera that moves between a central framing and
 * a troop-left framing. The two framing cameras are captured once as keyframes and switched off.
 * After that, the main camera is snapped or tweened to either keyframe. Troop setup, taps and form
 * requests are forwarded to the troop container.
 */
using UnityEngine;

public class TroopLeftAndCentralBackgroundView : DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>
{
	[SerializeField]
	private Troop3DContainer troopContainer = null;

	[SerializeField]
	private Camera mainCamera = null;
	
	[SerializeField]
	private Animator cameraAnimator = null;
	
	[SerializeField]
	private Camera centralCamera = null;
	
	[SerializeField]
	private Camera troopLeftCamera = null;
	
	private CameraKeyframe centralCameraKeyframe;
	private CameraKeyframe troopLeftCameraKeyframe;
	
	public Camera Camera
	{
		get { return this.mainCamera; }
	}

	public Troop3DContainer TroopContainer
	{
		get { return this.troopContainer; }
	}

	/// <summary>
	/// Captures happen lazily on the first SetTroop. Until then the position methods only set the
	/// animator's "central" bool.
	/// </summary>
	protected void CheckCameraCaptures()
	{
		if (centralCamera && centralCameraKeyframe == null)
		{
			centralCameraKeyframe = new CameraKeyframe();
			centralCameraKeyframe.Capture(centralCamera);
		}

		if (troopLeftCamera && troopLeftCameraKeyframe == null)
		{
			troopLeftCameraKeyframe = new CameraKeyframe();
			troopLeftCameraKeyframe.Capture(troopLeftCamera);
		}

		if (mainCamera)
		{
			mainCamera.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// The animator bool and the keyframe move are applied together, so either can be absent on the
	/// scene.
	/// </summary>
	public void SetupCentralPosition(bool animate)
	{
		if (cameraAnimator)
		{
			cameraAnimator.SetBoolIfExists("central", true);
		}

		if (centralCameraKeyframe != null)
		{
			centralCameraKeyframe.SetOn(mainCamera, animate);
		}
	}

	public void SetupTroopLeftPosition(bool animate)
	{
		if (cameraAnimator)
		{
			cameraAnimator.SetBoolIfExists("central", false);
		}

		if (troopLeftCameraKeyframe != null)
		{
			troopLeftCameraKeyframe.SetOn(mainCamera, animate);
		}
	}

	public void SetTroop(com.torvinex.wolf.config.TroopTemplate troop, bool isStasisLocked)
	{
		// Captures run before troop setup so that the framing cameras are switched off and the
		// main camera is active.
		CheckCameraCaptures();

		if (troopContainer)
		{
			troopContainer.Setup(troop, isStasisLocked);
		}
	}

	public void HandleTap()
	{
		if (troopContainer)
		{
			troopContainer.HandleTap();
		}
	}

	public void SetChangeFormState(bool vehicle)
	{
		if (troopContainer)
		{
			troopContainer.SetChangeFormState(vehicle);
		}
	}

	public void DisableCameraAnimation()
	{
		if (cameraAnimator)
		{
			cameraAnimator.enabled = false;
		}
	}

	public void EnableCameraAnimation()
	{
		if (cameraAnimator)
		{
		}
	}
}
