using System;
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

/// <summary>
/// Records camera pan and zoom as CAMERA inputs during the battle stage, up to MAX_COMMITS moves.
/// </summary>
public class CameraTracker : TileWorldComponent
{
    private IsoCamera camera;
    private BattleDirector director;

    private Vector2 start;
    private Vector2 end;
    private float startFov;
    private float endFov;
    private uint trackingTick;

    private bool commited;

    private bool started;
    private int commitCount;

    private PlayerInputTO input = new PlayerInputTO();
    private int COMMIT_INTERVAL = 10;
    private int MAX_COMMITS = 50;

    public CameraTracker()
    {
    }

    public override void OnPromotedToPrimaryWorld()
    {
        camera = WorldView.Current.Camera;
        camera.OnDragOrZoomChange += TrackCamera;

        director = World.FindComponent<BattleDirector>();
    }

    public override void OnDemotedFromPrimaryWorld()
    {
        if (camera != null)
        {
            camera.OnDragOrZoomChange -= TrackCamera;
        }
    }

    public override void Tick(float deltaTime)
    {
        TrackCamera();
    }

    public void TrackCamera(bool changed)
    {
        TrackCamera();
    }

    public void TrackCamera()
    {
        if (director == null || director.Stage != BattleDirectorStage.Started)
        {
            return;
        }

        Vector2 cam = camera.GetCurrentPan();
        float fov = camera.CameraHeight;
        track(cam, fov, World.TickNumber);
    }

    private void track(Vector2 cam , float fov, uint tickNumber){
        // At most one update per world tick, whether it comes from Tick or a camera event.
        if( trackingTick == tickNumber )
            return;

        if ( commitCount >= MAX_COMMITS )
            return;

        // The first call records the current view straight away with tickCount 1.
        if( !started)
        {
            input.type = PlayerInputTO.Type.Camera;
            input.camera = new PlayerInputCameraTO(){
                fov = fov,
                x = cam.x,
                y = cam.y,
                tickCount = 1,
            };

            World.InputProvider.TrackCamera(input);

            started = true;
            trackingTick = tickNumber;
            // A null input means no pending move; the next call starts one.
            input = null;
        }
        else if(input == null)
        {
            startTrackingNextMovement(cam, fov, tickNumber);
        }
        else if((cam - start).sqrMagnitude > 2f || Math.Abs(fov - startFov) > 1f)
        {
            // More than COMMIT_INTERVAL ticks must pass, e.g. starting at tick 100 the earliest
            // commit is tick 111.
            if (tickNumber - trackingTick > COMMIT_INTERVAL)
            {
                commitCount +=1;
                input.type = PlayerInputTO.Type.Camera;
                input.camera = new PlayerInputCameraTO(){
                    fov = fov,
                    x = cam.x,
                    y = cam.y,
                    tickCount = tickNumber - trackingTick,
                };
                input = null;
            }
        }else{
            // While the camera stays still, the pending input's tick number keeps following the
            // current tick.
            input.tickNumber = tickNumber;
        }
    }

    private void startTrackingNextMovement(Vector2 cam, float fov, uint tickNumber)
    {
        if (commitCount >= MAX_COMMITS)
            return;

        startFov = fov;
        start = cam;
        trackingTick = tickNumber;

        input = new PlayerInputTO();
        input.type = PlayerInputTO.Type.Camera;
        // The input is handed to the provider while still empty, then filled in when the move is
        // committed.
        World.InputProvider.TrackCamera(input);
    }
}
