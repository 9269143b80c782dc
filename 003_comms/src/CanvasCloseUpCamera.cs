/*
 * Each call eases the camera toward a point offset along (+x, -z) from the target's projected view
 * position by the fight-camera distance, raised by the projectile target height plus the camera
 * height. It then turns the camera toward a focus point up the target's body. The camera is
 * cancelled once the target is missing, removed or dead.
 */
using UnityEngine;

public class CanvasCloseUpCamera : SpecialCamera {
	protected override void DoCameraLogic(Camera theCamera) {
		if(targetEntity == null) {
			CancelCamera(theCamera);
			return;
		}
		
		if(targetEntity.IsRemoved || !targetEntity.Status.Alive) {
			CancelCamera(theCamera);
			targetEntity = null;
			return;
		}

		Vector3 pos = targetEntity.ProjectedViewPosition;
		Vector3 cameraPos = pos + (new Vector3(1, 0, -1)) * GameFeatures.Instance.FightCam_Distance;
		cameraPos.y += targetEntity.TemplateAsTroop.projectileTargetHeight + GameFeatures.Instance.FightCam_Height;
		pos.y += targetEntity.TemplateAsTroop.projectileTargetHeight * GameFeatures.Instance.FightCam_FocusHeight;
		
		// Lerping by deltaTime times speed closes a fraction of the remaining gap each frame; for
		// example, a speed of 5 at 60 fps covers about 8% per frame.
		Vector3 cameraPosInter = Vector3.Lerp(theCamera.transform.position, cameraPos, Time.deltaTime * GameFeatures.Instance.FightCam_MoveSpeed);
		theCamera.transform.position = cameraPosInter;
		
		// The rotation aims from the goal position, not from the current one, so it settles once
		// the camera arrives.
		Quaternion cameraRot = Quaternion.LookRotation(pos - cameraPos, new Vector3(0, 1, 0));
		theCamera.transform.rotation = Quaternion.Slerp(theCamera.transform.rotation, cameraRot, Time.deltaTime * GameFeatures.Instance.FightCam_RotateSpeed);
	}

	protected override float GetReturnDuration() {
		return GameFeatures.Instance.TechniqueCam_ReturnDuration;
	}
}
