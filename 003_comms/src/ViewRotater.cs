/*
 * Orbits a camera around a target in response to drags on dragCollider. Drag deltas set pitch and
 * yaw velocities, which Update applies, with pitch clamped, and then decays each frame. The camera
 * is placed currentDistance back along its view from a smoothed focus point. Nothing moves until
 * Setup supplies the camera and target. AquireActiveViewTarget picks the focus from a
 * ViewRotaterFocusPoint, then a skinned mesh, then a mesh, else the target itself. Each drag start
 * reads the camera's pose back into angles and distance. The first moving frames blend from the
 * pre-drag pose over transitionInDuration.
 */
using System;
using UnityEngine;

public class ViewRotater : MonoBehaviour
{
	//camera
	private Transform viewCamera;

	//target - we'll aim at this position and keep rotating around
	private Transform viewTarget;

	//final target distance
	[SerializeField]
	private float targetDistance = 5f;

	[SerializeField]
	//maximum X-angle
	private float maxAngleX = 50f;

	[SerializeField]
	//minimum X-angle
	private float minAngleX = -10f;

	[SerializeField]
	//multiplier to adjust rotate X speed
	private float angleTouchSpeedX = 1f;

	[SerializeField]
	//multiplier to adjust rotate Y speed
	private float angleTouchSpeedY = 1f;


	//current distance, used in smoothing to outward/target
	private float currentDistance;

	//current x-angle
	private float currentAngleX;
	
	//current y-angle
	private float currentAngleY;

	//smoothing
	private float currentAngleVelocityX;
	private float currentAngleVelocityY;

	[SerializeField]
	private float angularVelocityFrameDecay = 0.75f;
	
	private float transitionInProgress = 0f;
	
	[SerializeField]
	private float transitionInDuration = 0.25f;

	private Quaternion transitionInFromRotation;
	private Vector3 transitionInFromPosition;

	private Vector3 targetPosition;
	private Vector3 targetPositionVelocity;
	
	[SerializeField]
	private float targetPositionDuration = 0.25f;

	[SerializeField]
	private BoxCollider dragCollider;

	private Transform activeViewTarget;
	private Vector3 viewTargetOffset;

	public event System.Action OnDragStart; 
	public event System.Action OnDragStop; 

	//force setup call
	public void Setup(Transform camera, Transform target, bool captureDistance = true)
	{
		this.viewCamera = camera;
		this.viewTarget = target;

		this.AquireActiveViewTarget();
		// Seeds the smoothed focus at the real focus point, so the first move does not sweep in
		// from the origin.
		this.targetPosition = this.activeViewTarget.TransformPoint(this.viewTargetOffset);

		if (captureDistance)
		{
			// When capturing, the serialized targetDistance is replaced by the current
			// camera-to-target distance.
			this.targetDistance = Vector3.Distance(camera.position, target.position);
		}
	}

	void Start()
	{
		// Drag events come from dragCollider's GameObject, so it must be assigned before Start.
		UIEventListener events = UIEventListener.Get(this.dragCollider.gameObject);

		events.onDragStart += this.HandleDragStart;
		events.onDrag += this.HandleDrag;
		events.onDragEnd += this.HandleDragEnd;
		
		this.transitionInProgress = 0f;
	}

	void HandleDragStart(GameObject go)
	{
		if (this.OnDragStart != null)
		{
			this.OnDragStart.Invoke();
		}

		this.CaptureCurrentStatus();
		this.AquireActiveViewTarget();
	}

	void AquireActiveViewTarget()
	{
		this.activeViewTarget = null;

		// Searches for a focus point on the target itself first, then among its children.
		ViewRotaterFocusPoint viewRotaterFocusPoint = this.viewTarget.GetComponent<ViewRotaterFocusPoint>() ?? this.viewTarget.GetComponentInChildren<ViewRotaterFocusPoint>();
		if (viewRotaterFocusPoint)
		{
			this.activeViewTarget = viewRotaterFocusPoint.Focus.transform;
			this.viewTargetOffset = Vector3.zero;
		}

		if (this.activeViewTarget == null)
		{
			SkinnedMeshRenderer skinnedMeshRenderer = this.viewTarget.GetComponentInChildren<SkinnedMeshRenderer>();
			if (skinnedMeshRenderer && skinnedMeshRenderer.sharedMesh)
			{
				this.activeViewTarget = skinnedMeshRenderer.transform;
				// Bounds centers are in the renderer's local space, which is why the offset is
				// always applied through activeViewTarget.TransformPoint.
				this.viewTargetOffset = skinnedMeshRenderer.sharedMesh.bounds.center;
			}
		}

		if (this.activeViewTarget == null)
		{
			MeshFilter meshFilter = this.viewTarget.GetComponentInChildren<MeshFilter>();
			if (meshFilter && meshFilter.mesh)
			{
				this.activeViewTarget = meshFilter.transform;
				this.viewTargetOffset = meshFilter.mesh.bounds.center;
			}
		}

		if (this.activeViewTarget == null)
		{
			// Last fallback: orbit the target's own pivot.
			this.activeViewTarget = this.viewTarget;
			this.viewTargetOffset = Vector3.zero;
		}
	}

	void UpdateActiveViewTarget()
	{
		//check if current target was destroyed
		if (this.activeViewTarget == null
		    || !this.activeViewTarget.gameObject.activeInHierarchy)
		{
			this.AquireActiveViewTarget();
		}
	}

	void HandleDragEnd(GameObject go)
	{
		if (this.OnDragStop != null)
		{
			this.OnDragStop.Invoke();
		}
	}

	void CaptureCurrentStatus()
	{
		// Distance and angles are measured to viewTarget's position, not to the offset focus
		// point.
		Vector3 towards = this.viewTarget.position - this.viewCamera.position;
		this.currentDistance = towards.magnitude;
		towards /= this.currentDistance;
		// Euler angles come back in 0..360, so the pitch is mapped to -180..180 before it is
		// clamped against minAngleX and maxAngleX.
		Vector3 euler = Quaternion.LookRotation(towards).eulerAngles;
		this.currentAngleX = Mathf.DeltaAngle(0f, euler.x);
		this.currentAngleY = euler.y;

		// The pre-drag pose is captured only before any blend time has passed, so a drag that
		// starts mid-blend keeps blending from the same pose.
		if (this.transitionInProgress == 0f)
		{
			this.transitionInFromPosition = this.viewCamera.position;
			this.transitionInFromRotation = this.viewCamera.rotation;
		}
	}

	void HandleDrag(GameObject go, Vector2 delta)
	{
		// Vertical drag drives pitch and horizontal drag drives yaw; each drag replaces the
		// velocity rather than adding to it.
		this.currentAngleVelocityX = delta.y * this.angleTouchSpeedX;
		this.currentAngleVelocityY = delta.x * this.angleTouchSpeedY;
	}

	void Update()
	{
		if (this.viewCamera && this.viewTarget)
		{
			this.UpdateActiveViewTarget();

			bool hasChanged = false;
			if (this.currentAngleVelocityX != 0f)
			{
				// Velocity is in degrees per frame: at angle 48 with velocity 4 and the default
				// limits, the pitch clamps to 50. With the default decay, later frames bring 3,
				// then 2.25.
				this.currentAngleX = Mathf.Clamp(this.currentAngleX + this.currentAngleVelocityX, this.minAngleX, this.maxAngleX);
				this.currentAngleVelocityX *= this.angularVelocityFrameDecay;
				hasChanged = true;
			}
			if (this.currentAngleVelocityY != 0f)
			{
				this.currentAngleY += this.currentAngleVelocityY;
				this.currentAngleVelocityY *= this.angularVelocityFrameDecay;
				hasChanged = true;
			}
			
			if (hasChanged)
			{
				// Closes a quarter of the gap per moving frame: from 10 toward 5 the distance goes
				// 8.75, then about 7.81.
				if (this.currentDistance != this.targetDistance)
				{
					this.currentDistance = Mathf.Lerp(this.currentDistance, this.targetDistance, 0.25f);
				}
				Quaternion targetRotation = Quaternion.Euler(this.currentAngleX, this.currentAngleY, 0);
				
				this.viewCamera.rotation = targetRotation;
				// The focus point eases toward the possibly moving target over about
				// targetPositionDuration, instead of jumping.
				this.targetPosition = Vector3.SmoothDamp(this.targetPosition, this.activeViewTarget.TransformPoint(this.viewTargetOffset), ref this.targetPositionVelocity, this.targetPositionDuration);
				// Rotating (0, 0, -distance) puts the camera that far behind its own forward axis,
				// so it faces the focus point.
				this.viewCamera.position = this.targetPosition + (targetRotation * new Vector3(0f, 0f, -this.currentDistance));

				if (this.transitionInProgress < this.transitionInDuration)
				{
					// At 0.1 s into a 0.25 s blend, nt is 0.4 before easing; at 0.25 s or later no
					// blend is applied.
					float nt = this.transitionInProgress / this.transitionInDuration;
					nt = Spline.SmoothStep(nt);
					this.viewCamera.position = Vector3.Lerp(this.transitionInFromPosition, this.viewCamera.position, nt);
					this.viewCamera.rotation = Quaternion.Slerp(this.transitionInFromRotation, this.viewCamera.rotation, nt);
				}
				// Advances only on frames where the camera moved, so the blend pauses while the
				// view is still.
				this.transitionInProgress += Time.deltaTime;
			}
		}
	}
}

/// <summary>
/// Marks the object whose Focus the rotater orbits; Awake falls back to this object when Focus is
/// unset.
/// </summary>
public class ViewRotaterFocusPoint : MonoBehaviour
{
	public GameObject Focus;

	public void Awake()
	{
		if (!this.Focus)
		{
			this.Focus = this.gameObject;
		}
	}
}
