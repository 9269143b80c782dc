/*
 * Drives a picture-in-picture action camera that follows a shuttle. The jitter trackers smooth a
 * float or Vector3 toward a target with a per-frame spring step and optional random noise. The
 * view starts hidden. When the world adds an entity with ShuttleNavigation, it becomes the target
 * and the view is shown. The view hides again when the target is removed. Each frame, Update moves
 * the camera to a configured position. It aims at the target and sets a field of view that frames
 * a configured half-size.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

[Serializable]
public class JitterTrackerBase
{
    /// <summary>
    /// Fraction of the gap between the desired and current velocity that is applied each update.
    /// </summary>
    public float AccelerationRatio = 0.75f;
    /// <summary>
    /// Desired velocity as a fraction of the remaining distance to the target.
    /// </summary>
    public float VelocityRatio = 0.125f;
    /// <summary>
    /// Relative noise on each acceleration step; 0.02 scales it by a random factor from 0.98 to
    /// 1.02, and 0 turns noise off.
    /// </summary>
    public float Jitter = 0.02f;
}

[Serializable]
public abstract class JitterTracker<T> : JitterTrackerBase
{
    public T Current;
    public T Velocity;

    public abstract void Update(T target);
}

[Serializable]
public class FloatJitterTracker : JitterTracker<float>
{
    /// <summary>
    /// One step per call, not scaled by frame time. From Current 0 and Velocity 0 toward 10 with
    /// ratios 0.125 and 0.75 and no jitter: deltaVelocity 1.25, acceleration 0.9375, so Velocity
    /// and Current both become 0.9375.
    /// </summary>
    public override void Update(float target)
    {
        float deltaVelocity = (target - Current) * VelocityRatio;
        float deltaAcceleration = (deltaVelocity - Velocity) * AccelerationRatio;

        if (Jitter != 0)
        {
            deltaAcceleration *= UnityEngine.Random.Range(1 - Jitter, 1 + Jitter);
        }

        Velocity += deltaAcceleration;
        Current += Velocity;
    }
}

[Serializable]
public class Vector3JitterTracker : JitterTracker<Vector3>
{
    public override void Update(Vector3 target)
    {
        Vector3 deltaVelocity = (target - Current) * VelocityRatio;
        Vector3 deltaAcceleration = (deltaVelocity - Velocity) * AccelerationRatio;

        // Each axis gets its own random factor, so the noise also slightly shifts the direction.
        if (Jitter != 0)
        {
            deltaAcceleration.x *= UnityEngine.Random.Range(1 - Jitter, 1 + Jitter);
            deltaAcceleration.y *= UnityEngine.Random.Range(1 - Jitter, 1 + Jitter);
            deltaAcceleration.z *= UnityEngine.Random.Range(1 - Jitter, 1 + Jitter);
        }

        Velocity += deltaAcceleration;
        Current += Velocity;
    }
}

public class ShuttleTrackerView : WorldDependent
{
    [SerializeField]
    private SAUICameraWidget cameraWidget;
    
    private TileEntity trackTarget;

    [SerializeField]
    private FloatJitterTracker fovTracker = new FloatJitterTracker();

    [SerializeField]
    private Vector3JitterTracker targetTracker = new Vector3JitterTracker();

    private void Awake()
    {
        if (cameraWidget == null)
        {
            cameraWidget = GetComponent<SAUICameraWidget>();
        }
        
        // Seeding from the camera's current FOV stops the first smoothed frame from starting at 0.
        if (cameraWidget)
            fovTracker.Current = cameraWidget.RenderCamera.fieldOfView;

        // The view exists only with the action cam feature on and high device LOD. If deactivated
        // here, Start waits until the object is activated.
        gameObject.SetActive(GameFeatures.Instance.ActionCam_Enabled 
            && WolfDevice.GeneralLOD == ELODLevel.High);
    }
    
    private void Start()
    {
        World.Entities.Added += TryTrackEntity;
        
        // The aim starts at the map centre (half the setup width and height), or at the castle
        // centre when there is a castle.
        Vector3 mapCenter = TileViewUtils.ModelToView(new Vector3(World.Setup.Width / 2, World.Setup.Height / 2, 0));
        
        TileEntity castleEntity = this.World.Entities.FindCastle();

        if( castleEntity != null)
            mapCenter = TileViewUtils.ModelToView(castleEntity.CenterPosition);

        targetTracker.Current = mapCenter;
        
        // Hidden until a shuttle entity is added.
        DisableView(null);
    }

    private void TryTrackEntity(TileEntity entity)
    {
        var shuttleNavigation = entity.FindComponent<ShuttleNavigation>();

        if (shuttleNavigation != null)
        {
            TrackObject(entity);
        }
    }
    
    private void TrackObject(TileEntity entity)
    {
        // The old target's Removed handler is detached so its removal no longer hides the view for
        // the new target.
        if (trackTarget != null)
        {
            trackTarget.Removed -= DisableView;
        }

        trackTarget = entity;
        cameraWidget.enabled = !(trackTarget == null);

        if (trackTarget != null)
        {
            EnableView();
            trackTarget.Removed += DisableView;
        }
        else
        {
            DisableView(null);
        }
    }
    
    private void DisableView(TileEntity obj)
    {
        // Unity's destroyed-object check, since Removed can fire after this view is gone.
        if (this)
        {
            SetViewActive(false);
        }
    }
    
    private void EnableView()
    {
        if (this)
        {
            SetViewActive(true);
        }
    }
    
    private void SetViewActive(bool active)
    {
        this.cameraWidget.enabled = active;
        this.gameObject.SetActive(active);
    }
    
    private void Update()
    {
        if (trackTarget != null)
        {
            Vector3 targetPos = trackTarget.Navigation.GetProjectedViewPosition();
            
            Transform cam = cameraWidget.RenderCamera.transform;
            
            // The camera is placed at a fixed configured point each frame and only turns to follow
            // the target.
            cam.position = new Vector3(GameFeatures.Instance.ActionCam_PositionX, GameFeatures.Instance.ActionCam_PositionY, GameFeatures.Instance.ActionCam_PositionZ);

            // Recalculate target size confinement on the camera as we move.
            float dist = (cam.position - targetPos).magnitude;
            // The FOV angle is chosen so the target's half-size fills half the view: half-size 5
            // at distance 10 gives 2 × atan(0.5) ≈ 53.1 degrees.
            float fov = Mathf.Atan(GameFeatures.Instance.ActionCam_TargetHalfSize / dist) * 2 * Mathf.Rad2Deg;

            if (GameFeatures.Instance.ActionCam_FovJitterEnabled)
            {
                fovTracker.Jitter = GameFeatures.Instance.ActionCam_FovJitter;
                fovTracker.AccelerationRatio = GameFeatures.Instance.ActionCam_FovAccelerationRatio;
                fovTracker.VelocityRatio = GameFeatures.Instance.ActionCam_FovVelocityRatio;
                fovTracker.Update(fov);

                cameraWidget.RenderCamera.fieldOfView = fovTracker.Current;
            }
            else
            {
                cameraWidget.RenderCamera.fieldOfView = fov;
            }

            // The FOV jitter flag also controls whether the look-at point is smoothed; otherwise
            // the camera aims straight at the projected position.
            if (GameFeatures.Instance.ActionCam_FovJitterEnabled)
            {
                targetTracker.Jitter = GameFeatures.Instance.ActionCam_TargetJitter;
                targetTracker.AccelerationRatio = GameFeatures.Instance.ActionCam_TargetAccelerationRatio;
                targetTracker.VelocityRatio = GameFeatures.Instance.ActionCam_TargetVelocityRatio;
                targetTracker.Update(targetPos);

                cam.LookAt(targetTracker.Current);
            }
            else
            {
                // Rotate to look at target position
                cam.LookAt(targetPos);
            }
        }
        else
        {
            // With no target, the view is kept hidden.
            DisableView(null);
        }
    }
}
