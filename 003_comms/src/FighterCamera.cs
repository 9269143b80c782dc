/*
 * Frames a fighting troop and its current target from the side. The camera eases toward a point
 * beside their midpoint, perpendicular to the troop's facing, at a fixed height, and turns to look
 * at that midpoint. It cancels as soon as the troop is removed, is dead or has no targetable
 * target.
 */
using UnityEngine;

public class FighterCamera : SpecialCamera {
	
	protected override void DoCameraLogic(Camera theCamera) {
		if(targetEntity == null) {
			CancelCamera(theCamera);
			return;
		}
		
		if(targetEntity.IsRemoved || !targetEntity.Status.Alive || targetEntity.Navigation.TargetEntity == null || !targetEntity.Navigation.TargetEntity.Targetable) {
			CancelCamera(theCamera);
			targetEntity = null;
			return;
		}
		
		Vector3 pos = targetEntity.CenterPosition;
		if(targetEntity.Navigation != null && targetEntity.Navigation.TargetEntity != null) {
			// The midpoint of the two model centres is used; for example, (0,0) and (4,2) give
			// (2,1).
			pos = (pos + targetEntity.Navigation.TargetEntity.CenterPosition) * 0.5f;
		}

		pos = TileViewUtils.ModelToView(pos);

		Vector3 dir = TileViewUtils.ModelToView(targetEntity.Position.Facing);
		// Crossing the facing direction with up gives a horizontal side vector, and negating it
		// picks which side the camera sits on.
		Vector3 dirPerpendicular = Vector3.Cross(dir, new Vector3(0, 1, 0)).normalized;

		Vector3 cameraPos = pos + (-dirPerpendicular) * GameFeatures.Instance.FightCam_Distance;
		// The camera height is set absolutely rather than added to the target's height, and the
		// focus height below works the same way.
		cameraPos.y = targetEntity.TemplateAsTroop.projectileTargetHeight + GameFeatures.Instance.FightCam_Height;
		
		pos.y = targetEntity.TemplateAsTroop.projectileTargetHeight * GameFeatures.Instance.FightCam_FocusHeight;
		
		Vector3 cameraPosInter = Vector3.Lerp(theCamera.transform.position, cameraPos, Time.deltaTime * GameFeatures.Instance.FightCam_MoveSpeed);
		theCamera.transform.position = cameraPosInter;
		
		Quaternion cameraRot = Quaternion.LookRotation(pos - cameraPos, new Vector3(0, 1, 0));
		theCamera.transform.rotation = Quaternion.Slerp(theCamera.transform.rotation, cameraRot, Time.deltaTime * GameFeatures.Instance.FightCam_RotateSpeed);
	}
	
	protected override float GetReturnDuration() {
		return GameFeatures.Instance.TechniqueCam_ReturnDuration;
	}
}
