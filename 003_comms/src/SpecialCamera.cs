/*
 * Base for scripted cameras that temporarily take over the main camera to follow a TileEntity,
 * then blend back. StartFollowingEntity records the original pose and seeds the two jitter
 * trackers; stopping either restores that pose at once or starts a timed return. IsoCamera calls
 * Update from LateUpdate while IsRunning is true. The return blend takes priority over
 * DoCameraLogic, which subclasses override along with GetReturnDuration and CancelledByTouch.
 */
using UnityEngine;

public class SpecialCamera
{
	
	protected TileEntity targetEntity;
	protected Quaternion cameraOriginalOrientation;
	protected Vector3 cameraOriginalPosition;
	protected float cameraOriginalFov;
	protected float cameraReturnTimer = 0;
	
	protected Quaternion cameraFinalOrientation;
	protected Vector3 cameraFinalPosition;
	protected float cameraFinalFov;
		
	
	protected FloatJitterTracker fovTracker = new FloatJitterTracker();
	protected Vector3JitterTracker targetTracker = new Vector3JitterTracker();
	
	public virtual void StartFollowingEntity(TileEntity entity, Camera camera, Vector3 currentGroundPos)
	{
		// A second start while already following is ignored, so the first recorded pose is kept.
		if(targetEntity == null) {
			targetEntity = entity;
			RecordCameraPosition(camera, currentGroundPos);
			cameraReturnTimer = 0;
		}
	}
	
	protected void RecordCameraPosition(Camera camera, Vector3 groundPos)
	{
		cameraOriginalPosition = camera.transform.position;
		cameraOriginalOrientation = camera.transform.rotation;
		cameraOriginalFov = camera.fieldOfView;
		
		fovTracker.Current = camera.fieldOfView;
		targetTracker.Current = groundPos;
	}
	
	public virtual void CancelCamera(Camera camera, bool immediate = true)
	{
		if(targetEntity != null) {
			StopFollowingEntity(targetEntity, camera, immediate);
		}
	}
	
	public virtual bool IsRunning()
	{
		// Stays running through the return blend after the target is cleared, so IsoCamera keeps
		// handing over control until the pose is restored.
		return targetEntity != null || cameraReturnTimer > 0;
	}
	
	public virtual void StopFollowingEntity(TileEntity entity, Camera camera, bool immediate = false)
	{
		if(targetEntity != null && targetEntity == entity) {
			cameraReturnTimer = GetReturnDuration();
			if(immediate) {
				RevertCameraImmediately(camera);
			}else{
				// The pose at stop time becomes the blend's starting point.
				cameraFinalPosition = camera.transform.position;
				cameraFinalOrientation = camera.transform.rotation;
				cameraFinalFov = camera.fieldOfView;
				cameraReturnTimer = GetReturnDuration();
			}
			targetEntity = null;
		}
	}
	
	protected bool DoReturn(Camera theCamera)
	{
		if(cameraReturnTimer > 0) {
			cameraReturnTimer -= Time.deltaTime;
			if(cameraReturnTimer > 0) {
				// The timer counts down, so t runs from 1 to 0 and the camera moves from the
				// stop-time pose back to the original one. At the last step the pose snaps exactly
				// to the original.
				float t = Spline.SmoothStep(cameraReturnTimer/GetReturnDuration());
				
				theCamera.transform.rotation = Quaternion.Slerp(cameraOriginalOrientation, cameraFinalOrientation, t);
				theCamera.transform.position = Vector3.Lerp(cameraOriginalPosition, cameraFinalPosition, t);
				theCamera.fieldOfView = Mathf.Lerp(cameraOriginalFov, cameraFinalFov, t);
			}else{
				RevertCameraImmediately(theCamera);
			}
			return true;
		}
		return false;
	}
	
	protected virtual float GetReturnDuration()
	{
		return 1;
	}
	
	private void RevertCameraImmediately(Camera camera)
	{
		camera.transform.position = cameraOriginalPosition;
		camera.transform.rotation = cameraOriginalOrientation;
		camera.fieldOfView = cameraOriginalFov;
		cameraReturnTimer = 0;
	}
	
	public void Update(Camera theCamera)
	{
		// Subclass logic runs only once no return blend is active.
		if(!DoReturn(theCamera)){
			DoCameraLogic(theCamera);
		}
	}
	
	protected virtual void DoCameraLogic(Camera theCamera)
	{
		
	}
	
	public virtual bool CancelledByTouch()
	{
		return true;
	}
}
