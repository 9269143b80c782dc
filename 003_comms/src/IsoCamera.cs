/*
 * Drives an isometric camera over a horizontal ground plane at y = 0. Update turns mouse-wheel,
 * pinch and one-pointer drag input into pan and zoom requests, and applies screen shake.
 * LateUpdate then eases the camera's distance toward the requested zoom, sets the pitch from that
 * distance and pushes the view back inside hardBounds. Tweened pans and height animations share
 * the camera transform with this input. A running SpecialCamera takes over LateUpdate completely
 * and skips the smoothing, pitch and bounds steps. Shadow distance is raised for this camera's
 * render only and restored after it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Holoville.HOTween;
using System.Linq;

public class IsoCamera : MonoBehaviour
{
	public Camera theCamera;
	public GameObject ShakeHolder;
	
	/// <summary>
	/// Master switch for user drag and zoom; IsDraggable also needs the UI or IsDraggableHandle to
	/// allow touches.
	/// </summary>
	public bool Draggable = true;
	/// <summary>
	/// Pointer travel in pixels before a press counts as a real drag; until then tweens are not
	/// killed and IsDraggingOrZooming stays false.
	/// </summary>
	public float dragStartedStatePixelThreshold = 20.0f;
	public bool canZoom = true;
	public bool canPan = true;
	/// <summary>
	/// minZoom and maxZoom limit the camera's distance to the ground along its view axis, not its
	/// vertical height.
	/// </summary>
	public float minZoom = 2;
	public float maxZoom = 24;
	public float minAngle = 40;
	public float maxAngle = 50;
	public float UIOverlayAlpha = 0.5f;
	
	/// <summary>
	/// Each frame without a press, the glide velocity is multiplied by this value. The camera keeps
	/// moving by it until its length falls to initiaCutOff or below.
	/// </summary>
	public float initiaMultiplier = 0.8f;
	public float initiaCutOff = 0.01f;
	
	public float CameraTweenTime = 1.6f; 	//don't forget, this is MOVEMENT ONLY. the camera does NOT pan and zoom in or out
	public EaseType CameraTweenEaseType = EaseType.EaseInOutQuad;
	public bool IsPlaneHorizontal = true;
	public bool UseHudAngles = true;
	
	[HeaderAttribute("Shadows")]
	public float shadowDistanceMultiplier = 1.0f;
	public float shadowMinDistanceAndroid = 65.0f;
	public float shadowMinDistanceiOS = 20.0f;
	
	public IsoCameraDraggable IsDraggableHandle;
	public GetPanBarrierHandler GetPanBarrierHandler;

	public static IsoCamera Current {
		get;
		private set;
	}

	/// <summary>
	/// Box in the camera space recorded in Awake (originalMatrix); UpdateBound keeps the visible
	/// frustum inside it.
	/// </summary>
	[SerializeField]
	Bounds hardBounds;
	
	private bool zooming = false;
	private Plane groundPlane;
	private float inverseAttrition = 1.0f;
	private bool startedDragging = false;
	private bool dragging = false;
	
	private Vector3 mouseDownScreenPos;
	private Vector3 mouseDownPos;
	/// <summary>
	/// Smoothed per-frame pan offset used as release velocity for the glide after a drag.
	/// </summary>
	private Vector3 initia = Vector3.zero;
	private Vector3 lastDragMousePosition;
	
	private bool softPanning=false;
	
	private float touchDistance;

	private Matrix4x4 originalMatrix = Matrix4x4.identity;
	/// <summary>
	/// Target distance that LateUpdate smooth-damps toward; -1 means no smoothing target, so tweens
	/// or direct sets of CameraHeight stay in control.
	/// </summary>
	private float smoothHeight = -1;
	private float _camHeight=-1;
	private float shakeIntensity = 0;
	private float shakeDecay;
	private SpecialCamera activeSpecialCamera;
	
	private float originalShadowDistance;
	
	private float heightVel;
	
	public event Action<bool> OnDragOrZoomChange;

	private void Awake()
	{
		// Stored so OnPostRender can restore the global shadow distance that OnPreCull overrides.
		originalShadowDistance = QualitySettings.shadowDistance;
		if(theCamera == null)
		{
			theCamera = GetComponent<Camera>() ?? Camera.main;
		}
		groundPlane = new Plane(Vector3.up, 0);
		// The camera pose at startup becomes the fixed frame for hardBounds and the bounds gizmo,
		// so later camera moves do not move the bounds.
		originalMatrix = theCamera.cameraToWorldMatrix;
		// add camera background UI blur so UI origLayer portion of screen is blurred
		if (WolfDevice.IsBlurSupported())
		{
			gameObject.AddComponent<CameraBackgroundUIBlur>().SetCameras(new List<Camera> { theCamera });
		}
		else
		{
			RootUI.Instance.BackgroundAlpha = UIOverlayAlpha;
		}
	}

	void OnEnable()
	{
		// The most recently enabled instance becomes Current.
		Current = this;
	}

	public void SetUpZoomLevels(bool forBattle)
	{
		if (forBattle) {
			minZoom = GameFeatures.Instance.Camera_HeightBattleMin;
			maxZoom = GameFeatures.Instance.Camera_HeightBattleMax;
			// Only the extents are replaced; the bounds centre set in the inspector or by
			// SetHardBounds is kept.
			hardBounds.extents = new Vector3(GameFeatures.Instance.Camera_ExtentsBattle[0], GameFeatures.Instance.Camera_ExtentsBattle[1], GameFeatures.Instance.Camera_ExtentsBattle[2]);
		}else{
			minZoom = GameFeatures.Instance.Camera_HeightCanvasMin;
			maxZoom = GameFeatures.Instance.Camera_HeightCanvasMax;
			hardBounds.extents = new Vector3(GameFeatures.Instance.Camera_ExtentsCanvas[0], GameFeatures.Instance.Camera_ExtentsCanvas[1], GameFeatures.Instance.Camera_ExtentsCanvas[2]);
		}
	}
	
	private void Update() 
	{
		if(canPan)
		{
			// Input is ignored while a position tween runs, unless that tween came from a soft
			// pan.
			if(!IsPanning() || this.softPanning)
			{
				var wheel = Input.GetAxis("Mouse ScrollWheel");
				if(wheel != 0 && Draggable)
				{
					KillTweenAnimations();
					// Wheel up gives a positive axis value, which lowers the distance, so
					// scrolling up zooms in.
					addZoom(-wheel * GameFeatures.Instance.Camera_ZoomFactorMouse, Vector3.zero);
				}
				// A pinch resets any drag. Its first frame records the ground point under the
				// finger midpoint, and later frames zoom while shifting the camera so that point
				// stays under the midpoint.
				if(Input.touchCount == 2 && IsDraggable)
				{
					KillTweenAnimations();
					shakeIntensity = 0;
					dragging = false;
					float newDistance = Vector2.Distance(Input.touches[0].position, Input.touches[1].position);
					Vector2 touchMidPoint = (Input.touches[0].position + Input.touches[1].position) / 2f;
					float depth;
					Ray ray = theCamera.ScreenPointToRay(touchMidPoint);
					groundPlane.Raycast(ray,out depth);
					
					if(zooming)
					{
						Vector3 posOffset = mouseDownPos - ray.GetPoint(depth);
						// Fingers closing from 300 to 280 px give +20, which times the touch
						// factor raises the distance, so the view zooms out.
						float touchDistanceDelta = touchDistance-newDistance;
						addZoom(touchDistanceDelta * GameFeatures.Instance.Camera_ZoomFactorTouch, posOffset);
					}
					else
					{
						initia = Vector3.zero;
						zooming = true;
						mouseDownPos = ray.GetPoint(depth);
						UpdateDragOrZoomState();
					}
					touchDistance = newDistance;
				}
				else
				{
					// When a pinch has just ended, passing zooming lets a finger still down
					// restart as a drag without a new press.
					processDrag(zooming);
					var waszooming = zooming;
					zooming = false;
					if(waszooming)
					{
						UpdateDragOrZoomState();
					}
				}
			}
		}
		
		if(shakeIntensity > 0 && ShakeHolder)
		{
			var target = ShakeHolder.transform.localPosition;
			target.x = UnityEngine.Random.Range(-shakeIntensity, shakeIntensity);
			target.z = UnityEngine.Random.Range(-shakeIntensity, shakeIntensity);
			ShakeHolder.transform.localPosition = target;
			// Decay is linear: Shake(0.5, 2) sets a decay of 0.25 per second, so the offsets reach
			// zero after 2 seconds.
			shakeIntensity -= shakeDecay * Time.deltaTime;
		}

		UpdateSoundListener();
	}
	
	void LateUpdate()
	{
		// A running special camera owns the transform and this frame's height, pitch and bounds
		// updates are skipped.
		if(activeSpecialCamera != null && activeSpecialCamera.IsRunning())
		{
			activeSpecialCamera.Update(theCamera);
			return;
		}
		
		if(smoothHeight > 0)
		{
			SetCameraHeight(Mathf.SmoothDamp(CameraHeight, smoothHeight, ref heightVel, GameFeatures.Instance.Hud_CameraZoomSmoothTime));
		}
		if(UseHudAngles)
		{
			var euler = theCamera.transform.eulerAngles;
			// With minZoom 2 and maxZoom 24, a distance of 13 gives t = 0.5, so the pitch is
			// halfway between the two HUD angles.
			float positionT = Mathf.Clamp01((this.CameraHeight - minZoom)/(maxZoom-minZoom));
			float pitchAngle = Mathf.Lerp(GameFeatures.Instance.Hud_CameraAngleMin, GameFeatures.Instance.Hud_CameraAngleMax, positionT);
			euler.Set(pitchAngle, euler.y, euler.z);
			theCamera.transform.eulerAngles = euler;
		}
		
		// Clamping runs after smoothing and pitch so it checks the frustum that will actually be
		// rendered.
		UpdateBound();
	}

	private void UpdateSoundListener()
	{
		GameObject listener = Sound.SoundListener;

		if (listener)
		{
			// for now just put a listener in the center of the screen at ground level
			Ray ray = theCamera.ViewportPointToRay(new Vector3(0.5F, 0.5F, 0.0f));
			float distance;
			this.groundPlane.Raycast(ray, out distance);
			distance -= this.CameraHeight;
			
			listener.transform.position = ray.GetPoint(distance);
		}
	}
	
	/// <summary>
	/// Measured as the distance from the camera to where its forward ray meets the ground, so it is
	/// the distance along the view axis.
	/// </summary>
	public float CameraHeight
	{
		get
		{
			var camPos = theCamera.transform.position;
			var cameraRay = new Ray(camPos,theCamera.transform.forward);
			
			float rayDepth;
			groundPlane.Raycast(cameraRay,out rayDepth);
			var camTarget = cameraRay.GetPoint(rayDepth);
			_camHeight = (camPos - camTarget).magnitude;
			return _camHeight;
		}
		set 
		{
			// Direct sets, including HOTween's "CameraHeight" property tween, cancel the pending
			// smooth-damp target so the two do not fight.
			smoothHeight = -1;
			SetCameraHeight(value);
		}
	}

	private void SetCameraHeight(float value)
	{
		var camPos = theCamera.transform.position;
		var cameraRay = new Ray(camPos,theCamera.transform.forward);
		
		float rayDepth;
		groundPlane.Raycast(cameraRay,out rayDepth);
		var camTarget = cameraRay.GetPoint(rayDepth);
		// The ground point the camera looks at stays fixed; the camera slides along its own
		// forward axis to the requested distance.
		camPos = camTarget - theCamera.transform.forward * value;
		
		theCamera.transform.position = camPos;
		_camHeight = value;		
	}
	
	public void KillTweenAnimations()
	{
		// A special camera is cancelled only if it allows touches to cancel it. Killing both tween
		// targets stops any position pan and any CameraHeight animation.
		if(activeSpecialCamera != null && activeSpecialCamera.CancelledByTouch())
		{
			activeSpecialCamera.CancelCamera(theCamera);
		}
		HOTween.Kill(theCamera.transform);
		HOTween.Kill(this);
	}

	public void StopZooming()
	{
		HOTween.Kill(this);
	}
	
	private void processDrag(bool waszooming)
	{
		
		// Dragging needs the primary button down and at most one touch; releasing or adding
		// touches ends the drag through StopDragging.
		if(Input.GetMouseButton(0) && Input.touchCount <= 1)
		{
			float depth;
			Ray ray = theCamera.ScreenPointToRay(Input.mousePosition);
			Vector3 mousePos = Input.mousePosition;
			if(dragging)
			{	// taking camera 
				shakeIntensity=0;
				groundPlane.Raycast(ray,out depth);
				if(!startedDragging)
				{
					if((mousePos - mouseDownScreenPos).magnitude > dragStartedStatePixelThreshold)
					{
						KillTweenAnimations();
						startedDragging = true;
					}
				}
				if ((mousePos - lastDragMousePosition).magnitude > 0.1f)
				{
					lastDragMousePosition = mousePos;

					// The offset between the ground point grabbed at press time and the ground
					// point now under the pointer; moving the camera by it keeps the grabbed point
					// under the finger.
					var posOffset =  mouseDownPos - ray.GetPoint(depth);
					// Halving blends recent offsets, so the glide velocity reflects the last few
					// moving frames.
					initia = initia * 0.5f + posOffset * 0.5f;
					theCamera.transform.position += posOffset * inverseAttrition;
				}
				else
				{
					// A pointer held still clears the glide, so releasing after a pause does not
					// throw the view.
					initia = Vector3.zero;
				}
			}
			else if(Input.GetMouseButtonDown(0) || waszooming)
			{
				if(IsDraggable)	// this allows for a mouse down to initialize as a pan even if it first goes into zoom due to a multitouch
				{
					shakeIntensity = 0;
					initia = Vector3.zero;
					startedDragging = false;
					dragging = true;
					groundPlane.Raycast(ray,out depth);
					mouseDownScreenPos = mousePos;
					lastDragMousePosition = mousePos;
					mouseDownPos = ray.GetPoint(depth);
					UpdateDragOrZoomState();
				}
			}
		}
		else
		{
			// This runs on every frame without a press, so the glide decays one multiplier step
			// per frame: 1.0 becomes 0.8, then 0.64, and so on, and stops after about 21 frames
			// with the default values.
			StopDragging();
		}
	}

	public void StopDragging()
	{
		startedDragging = false;
		dragging = false;
		initia *= initiaMultiplier;
		if(initia.magnitude > initiaCutOff)
			theCamera.transform.position += initia;
		// The change event fires on each call, including every idle frame.
		UpdateDragOrZoomState();
	}

	private void UpdateDragOrZoomState()
	{
		if(OnDragOrZoomChange!=null)
		{
			OnDragOrZoomChange(dragging || zooming);
		}
	}

	public bool IsDraggingOrZooming
	{
		// A press that has not passed the pixel threshold does not count as dragging here,
		// although the event above already reports it.
		get { return (dragging && startedDragging) || zooming; }
	}

	public bool HasInitia
	{
		get { return initia.magnitude > initiaCutOff; }
	}

	private bool IsDraggable {
		get {
			return Draggable && (IsDraggableHandle == null ? !RootUI.IsTouchBlockedByUI(true) : IsDraggableHandle());
		}
	}

	
	///this function simultaenously helps us do zoom and CENTER at the same time
	public void addZoom(float amountToAdd, Vector3 positionOffset)
	{
		float newCamHeight = CameraHeight;
		newCamHeight += amountToAdd;
		// Clamped against the current distance, so repeated wheel steps cannot push the target
		// outside minZoom and maxZoom.
		newCamHeight = Mathf.Clamp(newCamHeight, minZoom, maxZoom);
		smoothHeight = newCamHeight;

		// Take away the discrepancies apparent when zooming, we want the part of the world we clicked 
		// to stay exactly where it was on screen. We want the mouse's ray to hit the same part of the world
		// even though the camera has moved to zoom, so we take awy this offset
		theCamera.transform.position += positionOffset;
	}
	
	private void OnDrawGizmos()
	{
		Gizmos.matrix = Application.isPlaying ? originalMatrix : GetComponent<Camera>().cameraToWorldMatrix;
		Gizmos.color = Color.yellow;
		Gizmos.DrawWireCube(hardBounds.center, hardBounds.size);
	}

	public void UpdateBound()
	{
		// The vertical clamp runs first, and the horizontal clamp rebuilds the corners from the
		// moved camera.
		UpdateVerticalBound();
		UpdateHorizontalBound();

	}

	public void DoNothing () {
		
	}
	
	public void SetHardBounds(Bounds b)
	{
		hardBounds = b;
	}
	
	/// <summary>
	/// Corners of the current view and of hardBounds, as world points and in the live camera's
	/// camera space. The frustum corners are where viewport rays hit a plane through the bounds
	/// centre, taken perpendicular to the startup view axis.
	/// </summary>
	struct CameraCorners
	{
		public Vector3 bottomLeftFrustumWorld;
		public Vector3 topRightFrustumWorld;
		public Vector3 leftFrustumWorld;
		public Vector3 bottomLeftBoundWorld;
		public Vector3 topRightBoundWorld;
		public Vector3 bottomLeftFrustumScreen;
		public Vector3 topRightFrustumScreen;
		public Vector3 bottomLeftBoundScreen;
		public Vector3 topRightBoundScreen;
		
		public CameraCorners(Camera camera, Matrix4x4 cameraBindposeMatrix, Bounds bounds)
		{
			this.bottomLeftFrustumWorld = ViewportOnBound(camera, cameraBindposeMatrix, bounds, new Vector3(0,0,1));
			this.topRightFrustumWorld   = ViewportOnBound(camera, cameraBindposeMatrix, bounds, new Vector3(1,1,1));
			this.leftFrustumWorld = ViewportOnBound(camera, cameraBindposeMatrix, bounds, new Vector3(-0.5f, 1, 1));
			// Bounds min and max are in startup camera space, and originalMatrix maps them to
			// world space.
			this.bottomLeftBoundWorld	= cameraBindposeMatrix.MultiplyPoint(bounds.min);
			this.topRightBoundWorld		= cameraBindposeMatrix.MultiplyPoint(bounds.max);
			this.bottomLeftFrustumScreen = camera.worldToCameraMatrix.MultiplyPoint(bottomLeftFrustumWorld);
			this.topRightFrustumScreen   = camera.worldToCameraMatrix.MultiplyPoint(topRightFrustumWorld);
			this.bottomLeftBoundScreen	= camera.worldToCameraMatrix.MultiplyPoint(bottomLeftBoundWorld);
			this.topRightBoundScreen		= camera.worldToCameraMatrix.MultiplyPoint(topRightBoundWorld);
		}
		
		static Vector3 ViewportOnBound(Camera camera, Matrix4x4 cameraBindposeMatrix, Bounds bounds, Vector3 point)
		{
			Vector4 negCameraNormal = -cameraBindposeMatrix.GetColumn(2);
			Vector3 negCameraNormal3 = new Vector3(negCameraNormal.x, negCameraNormal.y, negCameraNormal.z);
			// Column 2 of a cameraToWorldMatrix is the camera's backward axis, so its negation is
			// the startup forward direction, which serves as the plane normal.
			Plane P = new Plane(negCameraNormal3, cameraBindposeMatrix.MultiplyPoint(bounds.center));
			Ray r = camera.ViewportPointToRay(point);
			float dist;
			P.Raycast(r, out dist);
			return r.GetPoint(dist);
		}
	}
	
	/// <summary>
	/// Values match the bottom (2) and top (3) indices of GeometryUtility.CalculateFrustumPlanes.
	/// </summary>
	enum EPlane
	{
		Bottom = 2,
		Top = 3
	}

	private void UpdateHorizontalBound()
	{
		var cameraCorners = new CameraCorners(GetComponent<Camera>(), originalMatrix, hardBounds);
		float finalAmount = 0;
		
		//RIGHT
		var diffRight = 
			cameraCorners.topRightBoundScreen.x - 
			cameraCorners.topRightFrustumScreen.x;
		// Compared in camera-space x. If the view's right edge lies past the bounds' right edge,
		// the negative difference moves the camera left.
		if(diffRight<0)
			finalAmount+=diffRight;
		
		//LEFT
		var diffLeft =
			finalAmount +
			cameraCorners.bottomLeftFrustumScreen.x-
			cameraCorners.bottomLeftBoundScreen.x;
		// The left test includes the right correction. For example, bounds right 10 and view right
		// 12 give -2; view left -8 and bounds left -10 then give -2 - 8 + 10 = 0, so the camera
		// moves 2 units left only.
		if(diffLeft<0)
			finalAmount-=diffLeft;
			
		theCamera.transform.Translate(finalAmount, 0, 0, Space.Self);
	}

	private void UpdateVerticalBound()
	{
		var cameraCorners = new CameraCorners(GetComponent<Camera>(), originalMatrix, hardBounds);
		// Vertical correction moves along the flattened forward, so the camera slides over the
		// ground without changing its height or pitch.
		Vector3 forwards = GetFlatForward();
		float finalAmount = 0;
		
		// Top
		var diffTop = 
			cameraCorners.topRightBoundScreen.y - 
			cameraCorners.topRightFrustumScreen.y;
		if(diffTop<0)
		{
			// The distance from the bounds' top corner to the frustum's top plane, cast along flat
			// forward, becomes the amount that pulls the view back.
			finalAmount = -DistanceFromCameraPlane(EPlane.Top, cameraCorners.topRightBoundWorld);
		}
		
		// BOTTOM
		var diffBottom = 
			cameraCorners.bottomLeftFrustumScreen.y - 
			cameraCorners.bottomLeftBoundScreen.y;
		// If both edges overshoot, the bottom correction replaces the top one.
		if(diffBottom<0)
		{
			finalAmount = -DistanceFromCameraPlane(EPlane.Bottom, cameraCorners.bottomLeftBoundWorld);
		}
		
		theCamera.transform.Translate(forwards * finalAmount, Space.World);
	}
	
	private Vector3 GetFlatForward()
	{
		var forwards = theCamera.transform.forward;
		forwards.y = 0;
		forwards.Normalize();
		return forwards;
	}
	
	private float DistanceFromCameraPlane(EPlane plane, Vector3 worldPoint)
	{
		var forwards = theCamera.transform.forward;
		forwards.y = 0;
		forwards.Normalize();
		
		var cameraPlane = GeometryUtility.CalculateFrustumPlanes(theCamera)[(int)plane];
		
		var  worldPointToPlaneCastRay = new Ray(worldPoint, forwards);
		float dist;
		cameraPlane.Raycast(worldPointToPlaneCastRay, out dist);
		return dist;
	}

	public bool IsPanning()
	{
		// True only while a tween targets the camera transform, as PanToPosition creates; height
		// tweens target this component instead.
		return HOTween.IsTweening(theCamera.transform);
	}

	public void SoftPanToPositionWithScreenOffset(Vector2 worldPos, Vector2 screenOffset, float overSeconds = -1f, TweenParms tweenParams=null)
	{
		softPanning = true;
		
		// The ground points under the screen centre and under the offset point are subtracted.
		// Adding that world difference to the target leaves worldPos at the offset position
		// instead of the centre.
		Vector2 cameraToCenter = new Vector2(Screen.width * 0.5f, Screen.height * 0.5f);
		Vector3 cameraCenterOnDepth = TileViewUtils.GetGroundPointFromScreen(theCamera, cameraToCenter, 0f);
		Vector3 cameraOffsetOnDepth = TileViewUtils.GetGroundPointFromScreen(theCamera, cameraToCenter + screenOffset, 0f);
		Vector3 screenPointOffsetOnDepth = cameraCenterOnDepth - cameraOffsetOnDepth;

		PanToPosition(worldPos.x + screenPointOffsetOnDepth.x, worldPos.y + screenPointOffsetOnDepth.y, overSeconds, tweenParams);
	}
	
	public void SoftPanToPosition(float targetX, float targetY, float overSeconds = -1f, TweenParms tweenParams=null)
	{
		softPanning = true;
		PanToPosition(targetX, targetY, overSeconds, tweenParams);
	}
	
	public void HardPanToPosition(float targetX, float targetY, float overSeconds = -1f, TweenParms tweenParams=null)
	{
		softPanning = false;
		PanToPosition(targetX, targetY, overSeconds, tweenParams);
	}
	/// <summary>
	/// The targets are ground x and z when the plane is horizontal. The camera moves by the
	/// difference between the target and the ground point at the viewport centre, so its height and
	/// angle are kept.
	/// </summary>
	public void PanToPosition(float targetX, float targetY, float overSeconds = -1f, TweenParms tweenParams=null)
	{
		if(null == theCamera) return;

		Vector3 cameraMoveDestination;
		
		if(IsPlaneHorizontal)
		{
			Vector3 cameraCenterInGround = GetCameraCenterInGround();
			
			Vector3 moveDelta = new Vector3(targetX, 0, targetY) - cameraCenterInGround;
			
			cameraMoveDestination = theCamera.transform.position + moveDelta;
		}
		else
		{
			cameraMoveDestination = new Vector3(targetX, targetY, theCamera.transform.position.z);
		}
		
		HOTween.Kill(theCamera.transform);
		// overSeconds of 0 snaps at once, a negative value uses CameraTweenTime, and a positive
		// value is the tween length. Any earlier position tween is killed first.
		var tweenTime = overSeconds > 0 ? overSeconds : CameraTweenTime;
		if(tweenParams == null){
			tweenParams = new TweenParms();
			tweenParams.Ease(CameraTweenEaseType);
		}
		
		// A caller-supplied TweenParms gets the position property added and keeps its own easing.
		tweenParams.Prop("position", cameraMoveDestination);
		if(overSeconds != 0)
		{
			HOTween.To(theCamera.transform, tweenTime, tweenParams);
		}else{
			theCamera.transform.position = cameraMoveDestination;
		}
		
	}

	public Vector3 GetCameraCenterInGround()
	{
		float distance;
		Ray cameraCenterRay = theCamera.ViewportPointToRay(new Vector3(0.5f, 0.5f));
		groundPlane.Raycast(cameraCenterRay, out distance);
		return cameraCenterRay.GetPoint(distance);
	}

	public Vector3 GetGroundPositionFromViewport(Vector3 viewport)
	{
		float distance;
		Ray cameraCenterRay = theCamera.ViewportPointToRay(viewport);
		groundPlane.Raycast(cameraCenterRay, out distance);
		return cameraCenterRay.GetPoint(distance);
	}

	/// <summary>
	/// A time of 0 makes the decay infinite or NaN.
	/// </summary>
	public void Shake(float intensity, float time)
	{
		shakeIntensity = intensity;
		float decay = intensity / time;
		shakeDecay = decay;
	}

	public TweenParms AnimateCameraHeight(float height, float time, TweenParms tweenParams = null)
	{
		// Kills only tweens targeting this component, such as an earlier height animation, and
		// leaves position pans running.
		HOTween.Kill(this);
		if(tweenParams == null) {
			tweenParams = new TweenParms();
			tweenParams.Ease(CameraTweenEaseType);
		}
		tweenParams.Prop("CameraHeight", height);
		HOTween.To(this, time, tweenParams);
		return tweenParams;
	}

	public void AnimateFromZoomPercent(float startingFovPercent, float time)
	{
		float height = CameraHeight;
		// The camera snaps to a fraction of the zoom range and then tweens back. With a range of 2
		// to 24, 0.5 starts at 13 and animates to the earlier distance.
		CameraHeight = Mathf.Lerp(minZoom, maxZoom, startingFovPercent);
		AnimateCameraHeight(height, time);
	}

	public Vector2 GetCurrentPan()
	{
		var point = GetCameraCenterInGround();
		return new Vector2(point.x, point.z);
	}

	/// <summary>
	/// Calculates if the given world position is on screen.  The boundaries allow for to control the
	/// boundary in which the position must be: i.e, a boundary of 0.2f means the position has to ve
	/// at least 20% from the screen outside edge.  Pixel values are given automatically.
	/// Returns true if the position is on screen.
	/// </summary>
	public bool IsWorldPositionOnScreen(Vector3 position, float xBoundary, float yBoundary)
	{
		// The position's x and y are used as world x and z at ground level. With a boundary of 0.2
		// on a 1000 px wide screen, x must lie strictly between 200 and 800.
		var pos = theCamera.WorldToScreenPoint(new Vector3(position.x, 0, position.y));
		var screenBoundaryX = Screen.width * xBoundary;
		var screenBoundaryY = Screen.height * yBoundary;

		bool isOnScreenArea = pos.x > screenBoundaryX && pos.x < Screen.width - screenBoundaryX &&
		                      pos.y > screenBoundaryY && pos.y < Screen.height - screenBoundaryY;
		return isOnScreenArea;
	}

	public void StopFollowingEntityForTechnique(TileEntity entity)
	{
		if(activeSpecialCamera != null && activeSpecialCamera.IsRunning())
		{
			activeSpecialCamera.StopFollowingEntity(entity, theCamera);
		}
	}

	public void StartFollowingEntityForTechnique(TileEntity entity)
	{
		if(GameFeatures.Instance.TechniqueCam_Enabled) {
			if(activeSpecialCamera != null && activeSpecialCamera.IsRunning())
			{
				activeSpecialCamera.CancelCamera(theCamera);
			}
			// A technique camera always replaces a running special camera, which is cancelled at
			// once.
			TechniqueCamera techCam = new TechniqueCamera();
			techCam.StartFollowingEntity(entity, theCamera, GetCameraCenterInGround());
			activeSpecialCamera = techCam;
		}
	}

	/// <summary>
	/// Edge scrolling: how far the point sits inside the border band, as a fraction of the screen,
	/// is the step size. With a 1000 px width and a bound of 0.1, x = 40 gives 0.06 times the
	/// scroll rate, moved left along the camera's local x.
	/// </summary>
	public void ConsiderScrolling(Vector3 position)
	{
		var pos = theCamera.WorldToScreenPoint(position);
		float boundX = Screen.width * GameFeatures.Instance.Hud_ScrollBound;
		float boundY = Screen.height * GameFeatures.Instance.Hud_ScrollBound;
		if(pos.x < boundX) {
			float dif = (boundX - pos.x)/Screen.width;
			theCamera.transform.Translate(-dif * GameFeatures.Instance.Hud_ScrollRate, 0, 0);
		}else if(pos.x > Screen.width - boundX) {
			float dif = (pos.x - (Screen.width - boundX))/Screen.width;
			theCamera.transform.Translate(dif * GameFeatures.Instance.Hud_ScrollRate, 0, 0);
		}
		
		if(pos.y < boundY) {
			float dif = (boundY - pos.y)/Screen.height;
			theCamera.transform.Translate(GetFlatForward()*-dif*GameFeatures.Instance.Hud_ScrollRate, Space.World);
		}else if(pos.y > Screen.height - boundY) {
			float dif = (pos.y - (Screen.height - boundY))/Screen.height;
			theCamera.transform.Translate(GetFlatForward()*dif*GameFeatures.Instance.Hud_ScrollRate, Space.World);
		}
		UpdateBound();
	}
	
	public void StartFollowingEntityForTroopDefence(TileEntity entity)
	{
		// Troop-defence follow starts only when no special camera is running, so it never
		// interrupts another.
		if(activeSpecialCamera == null || !activeSpecialCamera.IsRunning()) {
			if(GameFeatures.Instance.FightCam_Enabled) {
				activeSpecialCamera = new FighterCamera();
				activeSpecialCamera.StartFollowingEntity(entity, theCamera, GetCameraCenterInGround());
			}
		}
	}
	
	public void EditModeStarted(TileEntity entity)
	{
		if(GameFeatures.Instance.Camera_EditCamEnabled) {
			if(activeSpecialCamera == null || !activeSpecialCamera.IsRunning()) {
				bool shouldFollow = true;
				// With no entity, the castle is used as the reference but not followed.
				if(entity == null) {
					entity = WorldView.Current.World.Entities.FindCastle();
					shouldFollow = false;
				}
				EditCamera editCam = new EditCamera();
				editCam.SetShouldFollow(shouldFollow);
				activeSpecialCamera = editCam;
				activeSpecialCamera.StartFollowingEntity(entity, theCamera, GetCameraCenterInGround());
			}
		}
	}
	
	public void EditModeEnded()
	{
		if(activeSpecialCamera != null) {
			// Not immediate, so the camera eases back to its recorded pose over the return
			// duration.
			activeSpecialCamera.CancelCamera(theCamera, false);
		}
	}
	
	public void PanFromPositionToCurrent(float x, float y, float time)
	{
		// Reads the current position as the pan target, then jumps to the start point without a
		// tween.
		var destPos = GetCameraCenterInGround();
		PanToPosition(x, y, 0);
		PanToPosition(destPos.x, destPos.z, time);
	}
	
	public void StartFollowingEntityForCanvasZoom(TileEntity selectedEntity)
	{
		if(GameFeatures.Instance.Canvas_TappableTroops) {
			if(selectedEntity != null) {
				if(activeSpecialCamera == null || !activeSpecialCamera.IsRunning())
				{
					activeSpecialCamera = new CanvasCloseUpCamera();
					activeSpecialCamera.StartFollowingEntity(selectedEntity, theCamera, GetCameraCenterInGround());
				}
			}else if(activeSpecialCamera != null && activeSpecialCamera.IsRunning() && activeSpecialCamera is CanvasCloseUpCamera) {
				activeSpecialCamera.CancelCamera(theCamera);
			}
		}
	}
	
	void OnPreCull()
	{
		// Shadow distance follows the zoom distance, never below shadowMinDistanceAndroid, for
		// this camera's render only.
		QualitySettings.shadowDistance = shadowDistanceMultiplier * CameraHeight;
		QualitySettings.shadowDistance = Mathf.Max(QualitySettings.shadowDistance, shadowMinDistanceAndroid);
	}

	void OnPostRender()
	{
		QualitySettings.shadowDistance = originalShadowDistance;
	}
}
