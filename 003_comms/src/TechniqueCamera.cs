using UnityEngine;

/// <summary>
/// Follows a troop while it performs its technique: the camera chases a point behind and above the
/// troop, looking at it, and eases back to where it was once the technique ends.
/// </summary>
public class TechniqueCamera : SpecialCamera
{
	protected override void DoCameraLogic(Camera theCamera)
	{
		if (targetEntity == null)
		{
			CancelCamera(theCamera);
			return;
		}

		if (targetEntity.IsRemoved || !targetEntity.Status.Alive)
		{
			CancelCamera(theCamera);
			targetEntity = null;
			return;
		}

		FeatureFlags features = GameFeatures.Instance;
		Vector3 pos = targetEntity.ProjectedViewPosition;

		// Behind the troop along its facing, in view space; without a facing the camera keeps its
		// own horizontal direction to the troop.
		Vector3 back = -TileViewUtils.ModelToView(targetEntity.Position.Facing);
		back.y = 0f;
		if (back.sqrMagnitude < 0.0001f)
		{
			back = theCamera.transform.position - pos;
			back.y = 0f;
		}
		back.Normalize();

		// The camera stays in a narrow band of directions around its current one, so it never
		// swings round sharply when the troop turns.
		Vector3 current = theCamera.transform.position - pos;
		current.y = 0f;
		if (current.sqrMagnitude > 0.0001f)
		{
			back = Vector3.RotateTowards(current.normalized, back, features.TechniqueCam_MaxTurnDegrees * Mathf.Deg2Rad, 0f);
		}

		Vector3 cameraPos = pos + back * features.TechniqueCam_Distance;
		cameraPos.y = pos.y + features.TechniqueCam_Height;

		theCamera.transform.position = Vector3.Lerp(theCamera.transform.position, cameraPos, Time.deltaTime * features.TechniqueCam_Speed);
		Quaternion cameraRot = Quaternion.LookRotation(pos - theCamera.transform.position, Vector3.up);
		theCamera.transform.rotation = Quaternion.Slerp(theCamera.transform.rotation, cameraRot, Time.deltaTime * features.TechniqueCam_LookSpeed);
	}

	protected override float GetReturnDuration()
	{
		return GameFeatures.Instance.TechniqueCam_ReturnDuration;
	}
}
