/*
 * Each call glides the camera over the ground point at the screen centre, clamped to the world's
 * width and height, while keeping its height and turning it to look straight down. For the first 2
 * seconds after StartFollowingEntity, and only while following is enabled, it centres on the
 * target entity instead. Touch never cancels this camera.
 */
using UnityEngine;

public class EditCamera : SpecialCamera {
	
	private float timeActive;
	private bool shouldFollow;

	protected override void DoCameraLogic(Camera theCamera) {		
		Vector2 screenMiddle = new Vector2(Screen.width * 0.5f, Screen.height * 0.5f);
		Vector3 groundPoint = TileViewUtils.GetGroundPointFromScreen(theCamera, screenMiddle);
		
		// The ground point's y holds the second map coordinate, so it moves into z, and y takes
		// the camera's current height so that only horizontal motion happens.
		groundPoint.z = groundPoint.y;
		groundPoint.y = theCamera.transform.position.y;
		
		if(groundPoint.x < 0f) {
			groundPoint.x = 0f;
		}
		if(groundPoint.x > WorldView.Current.World.Setup.Width) {
			groundPoint.x = WorldView.Current.World.Setup.Width;
		}
		if(groundPoint.z < 0f) {
			groundPoint.z = 0f;
		}
		if(groundPoint.z > WorldView.Current.World.Setup.Height) {
			groundPoint.z = WorldView.Current.World.Setup.Height;
		}
		
		// The follow position is not clamped to the world bounds.
		if(timeActive < 2f && shouldFollow && targetEntity != null) {
			groundPoint.x = targetEntity.CenterPosition.x;
			groundPoint.z = targetEntity.CenterPosition.y;
		}
		
		theCamera.transform.position = Vector3.Lerp(theCamera.transform.position, groundPoint, Time.deltaTime * GameFeatures.Instance.EditCam_MoveSpeed);
		theCamera.transform.rotation = Quaternion.Slerp(theCamera.transform.rotation, Quaternion.LookRotation(new Vector3(0, -1, 0), new Vector3(0, 0, 1)), Time.deltaTime * GameFeatures.Instance.EditCam_RotateSpeed);
		
		// timeActive restarts from 0 only in StartFollowingEntity.
		timeActive += Time.deltaTime;
	}
	
	public override void StartFollowingEntity(TileEntity entity, Camera camera, Vector3 currentGroundPos) {
		base.StartFollowingEntity(entity, camera, currentGroundPos);
		
		timeActive = 0f;
	}
	
	public override bool CancelledByTouch() { return false; }
	
	protected override float GetReturnDuration() {
		return GameFeatures.Instance.EditCam_ReturnSpeed;
	}
	
	public void SetShouldFollow(bool shouldFollowEntity) {
		shouldFollow = shouldFollowEntity;
	}
}
