using UnityEngine;

/// <summary>
/// Keeps this object's renderers drawn in front of (or behind) a UI widget, whatever their order in
/// the hierarchy: each frame the object is placed just before (FRONT) or just after (BACK) the
/// widget along the UI camera's depth axis.
/// </summary>
public class RenderQueueModifier : MonoBehaviour
{
	public enum RenderType
	{
		FRONT,
		BACK
	}

	private const float DepthOffset = 0.01f;

	public UIWidget m_target;
	public RenderType m_type = RenderType.FRONT;

	private void LateUpdate()
	{
		if (m_target == null)
		{
			return;
		}
		Vector3 position = transform.position;
		float targetDepth = m_target.transform.position.z;
		position.z = m_type == RenderType.FRONT ? targetDepth - DepthOffset : targetDepth + DepthOffset;
		transform.position = position;
	}
}
