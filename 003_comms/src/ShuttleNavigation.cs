/*
 * Moves a shuttle entity through a fixed set of flight states, each with a timed spline path and a
 * duration. SetState builds the path and duration for the new state from the landing pad template,
 * the canvas layout or the GameFeatures fallback points, and resets both state clocks. Tick
 * advances StateTime, moves and faces the entity along the current path, and calls
 * HandleEndOfState once the duration has run out. HandleEndOfState then runs the next queued state
 * change or the built-in successor state. SetupForTroopDeploy works out a landing position and
 * either starts landing at once or queues it behind the approach, and a looping hover sound runs
 * from the holding approach until launch, retreat, battle start or removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

public class ShuttleNavigation : EntityNavigation
{
    /// <summary>
    /// Raised only when SetState actually changes the state, after the new path, duration and
    /// clocks are stored, so handlers see the new values.
    /// </summary>
    public event Action<State> StateChanged;
    /// <summary>
    /// Seconds the current state lasts; zero means the state never ends by itself, because Tick
    /// only calls HandleEndOfState while this is positive.
    /// </summary>
    public float StateDuration { get; private set; }
    /// <summary>
    /// Simulation seconds added up by Tick since the last state change; it drives on-path movement
    /// in SetPositionAlongPath.
    /// </summary>
    public float StateTime { get; private set; }
    public State state { get; private set; }

    private const string BATTLE_SOUND = "Carrier_Hover_Takeoff";
    private const string CANVAS_RETURN_SOUND = "Carrier_Land_Home";
    private const string CANVAS_BATTLE_SOUND = "Carrier_TakeOff_Home";

    /// <summary>
    /// Unity Time.time at the last state change; the view projection measures progress from this
    /// rather than from StateTime.
    /// </summary>
    private float stateStartUnityTime;
    private Vector3 startPos;
    /// <summary>
    /// Null until SetLandingPosition or SetupForTroopDeploy fills it; the landing and launch states
    /// log an error and build no path without it.
    /// </summary>
    private Vector3? landingPosition;
    /// <summary>
    /// Spline control points for the current state, or null while the shuttle is stationary.
    /// </summary>
    private Vector3[] currentPath;
    /// <summary>
    /// Set together with landingPosition; supplies the optional authored launch and holding-to-land
    /// paths.
    /// </summary>
    private LandingPadTemplate landingPadTemplate;
    /// <summary>
    /// The state the shuttle will be in once the queue is empty; SetupForTroopDeploy reads it to
    /// choose between an immediate switch and a queued one.
    /// </summary>
    private State lastQueuedState;
    /// <summary>
    /// Stops the start or stop sound event from being posted twice in a row.
    /// </summary>
    private bool battleSoundPlaying;
    private static double previousOffset;
    private static DateTime standardOffset = DateTime.Now;

    /// <summary>
    /// Pending state changes; each expired state runs one of these in place of its default
    /// successor.
    /// </summary>
    private Queue<Action> stateChangeQueue = new Queue<Action>();

    public void SetShuttle(ShuttleTemplate temp)
    {
    }

    /// <summary>
    /// Sets EnteringToLand and StateTime directly rather than through SetState, so no path or
    /// duration is built here and StateChanged is not raised.
    /// </summary>
    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);
        Logger.InfoCh("shuttle", "Shuttle setup");

        state = State.EnteringToLand;
        StateTime = 0;

        if (parent != null && parent.World != null && parent.World.BattleDirector != null)
        {
            parent.World.BattleDirector.OnRetreat += OnRetreatFromBattle;
        }
    }

    /// <summary>
    /// Unsubscribes so the handler runs once per subscription, then silences the hover sound.
    /// </summary>
    private void OnRetreatFromBattle()
    {
        if (Entity != null && Entity.World != null && Entity.World.BattleDirector != null)
        {
            Entity.World.BattleDirector.OnRetreat -= OnRetreatFromBattle;
        }

        StopBattleSound();
    }

    /// <summary>
    /// Returns without doing anything when newState equals the current state, so asking for the
    /// same state again never restarts its path or clock.
    /// </summary>
    public void SetState(State newState)
    {
        if (newState != state)
        {
            float newDuration;
            Vector3[] newPath;

            switch (newState)
            {
                case State.EnteringToLand:
                    // Flies from the GameFeatures spawn point to the landing position in 2
                    // seconds; without a landing position the duration is zero, so the state never
                    // ends.
                    if (landingPosition != null)
                    {
                        newPath = new Vector3[]
                        {
                            new Vector3(GameFeatures.Instance.Shuttle_SpawnPointX,
                                        GameFeatures.Instance.Shuttle_SpawnPointY,
                                        GameFeatures.Instance.Shuttle_SpawnPointZ),

                            (Vector3)landingPosition
                        };

                        newDuration = 2;
                    }
                    else
                    {
                        newDuration = 0;
                        newPath = null;
                        Logger.Error(-1, "Can't enter to land without a landingPosition");
                    }
                    break;

                // No path and zero duration: the shuttle is snapped onto its landing spot and
                // stays there.
                case State.LandedAtHome:
                    newDuration = 0;
                    newPath = null;
                    if (landingPosition != null)
                    {
                        Position.SetCenterPosition((Vector3)landingPosition);
                    }
                    break;

                case State.LaunchingToLeave:
                    StopBattleSound();

                    if (landingPosition != null)
                    {
                        // The authored launch points are offsets from the landing position; for
                        // example, an offset of (0,0,5) with a landing position of (10,20,0) gives
                        // the point (10,20,5).
                        if (landingPadTemplate != null && landingPadTemplate.launch != null && landingPadTemplate.launch.positions.Count > 0)
                        {
                            newPath = PreparePath(landingPadTemplate.launch.positions, landingPosition.Value);
                            newDuration = landingPadTemplate.launch.duration;
                        }
                        else
                        {
                            newPath = new Vector3[]
                            {
                                (Vector3)landingPosition,

                                new Vector3(GameFeatures.Instance.Shuttle_LeavePointX,
                                            GameFeatures.Instance.Shuttle_LeavePointY,
                                            GameFeatures.Instance.Shuttle_LeavePointZ)
                            };

                            newDuration = 2;
                        }
                    }
                    else
                    {
                        newDuration = 0;
                        newPath = null;
                        Logger.Error(-1, "How did you get here without a landingPosition");
                    }
                    break;

                case State.EnteringToHoldingPosition:
                    StartBattleSound();

                    // The entity is first moved to the approach path's first point, and the path
                    // is then remapped to run from there to the holding point.
                    var path = World.Setup.CanvasLayout.approachToHoldingPoint;
                    
                    if (path != null && path.positions.Count > 0)
                    {
                        Entity.Position.SetCenterPosition(path.positions[0].ToUnityVector());
                        newPath = PrepareCutoverPath(path.positions, Entity.CenterPosition, GetHoldingPosition());
                        newDuration = path.duration;
                    }
                    else
                    {
                        newPath = new Vector3[]
                        {
                            new Vector3(GameFeatures.Instance.Shuttle_SpawnPointX,
                                        GameFeatures.Instance.Shuttle_SpawnPointY,
                                        GameFeatures.Instance.Shuttle_SpawnPointZ),

                            new Vector3(GameFeatures.Instance.Shuttle_HoldingPointX,
                                        GameFeatures.Instance.Shuttle_HoldingPointY,
                                        GameFeatures.Instance.Shuttle_HoldingPointZ)
                        };
                        newDuration = 1;
                    }
                    break;

                // Zero duration, so this state only ends through SetupForTroopDeploy, Exit, or an
                // OverrideStateDuration that gives it a positive duration.
                case State.HoldingPosition:
                    newDuration = 0;
                    newPath = null;
                    Position.SetCenterPosition(GetHoldingPosition());
                    break;

                case State.HoldingPositionToLand:
                    if (landingPosition != null)
                    {
                        // The authored holding-to-land path is stretched per axis so that it runs
                        // from the current position to the landing position.
                        if (landingPadTemplate != null && landingPadTemplate.holdingToLand != null && landingPadTemplate.holdingToLand.positions.Count > 0)
                        {
                            newPath = PrepareCutoverPath(landingPadTemplate.holdingToLand.positions, Entity.CenterPosition, landingPosition.Value);
                            newDuration = landingPadTemplate.holdingToLand.duration;
                        }
                        else
                        {
                            newPath = new Vector3[]
                            {
                                GetHoldingPosition(),
                                (Vector3)landingPosition
                            };
                            newDuration = 2;
                        }

                    }
                    else
                    {
                        newPath = null;
                        newDuration = 0;
                        Logger.Error(-1, "How did you get here without a landingPosition");
                    }
                    break;

                // Keeps the authored displacement between the path's last and first points but
                // starts from the current position; for example, an authored path from (0,0,0) to
                // (30,0,10) flown from (5,5,0) ends at (35,5,10).
                case State.LeavingForBattle:
                    
                    Sound.PostEvent(CANVAS_BATTLE_SOUND);

                    TimedPath battlePath = World.Setup.CanvasLayout.homeCanvasBattlePath;
                    newDuration = battlePath.duration;
                    var end = battlePath.positions.Last();
                    var first = battlePath.positions.First();
                    Vector3 offset = new Vector3(end.x - first.x, end.y - first.y, end.z - first.z);
                    newPath = PrepareCutoverPath(battlePath.positions, Entity.CenterPosition, Entity.CenterPosition + offset);
                    break;

                case State.ReturningFromBattle:
                    
                    // The troop controller is told when the return starts, and HandleEndOfState
                    // tells it again when the shuttle lands.
                    Sound.PostEvent(CANVAS_RETURN_SOUND);

                    var troopController = this.Entity.World.FindComponent<CanvasTroopController>();

                    if (troopController != null)
                    {
                        troopController.HandleShuttleArriveStart(this);
                    }

                    var returnPath = World.Setup.CanvasLayout.homeCanvasReturnPath;
                    newDuration = returnPath.duration;
                    // The return points are offsets from the landing position, or from the origin
                    // if no landing position is set.
                    newPath = PreparePath(returnPath.positions, landingPosition == null ? Vector3.zero : (Vector3)landingPosition);
                    break;

                // Landed and any other state not listed get no path and zero duration, so they
                // stay put unless their duration is overridden.
                default:
                    newDuration = 0;
                    newPath = null;
                    break;
            }

            Logger.InfoCh("shuttle", "ShuttleNavigation state change " + state + " @ " + StateTime + "/" + StateDuration + " -> " + newState + " new duration=" + newDuration + " new path=" + newPath);
            StateDuration = newDuration;

            currentPath = newPath;
            state = newState;

            // Both clocks restart: StateTime for Tick movement and stateStartUnityTime for the
            // view projection.
            StateTime = 0;
            stateStartUnityTime = Time.time;

            // lastQueuedState only follows the real state when nothing is queued; otherwise it
            // keeps pointing at the queued target.
            if (this.stateChangeQueue.Count == 0)
            {
                this.lastQueuedState = this.state;
            }

            if (StateChanged != null)
            {
                StateChanged(state);
            }
        }
    }

    /// <summary>
    /// The holding point is the last point of the authored approach path when there is one, so the
    /// approach ends exactly there; otherwise the GameFeatures holding point is used.
    /// </summary>
    private Vector3 GetHoldingPosition()
    {
        if (World.Setup.CanvasLayout.approachToHoldingPoint != null && World.Setup.CanvasLayout.approachToHoldingPoint.positions != null && World.Setup.CanvasLayout.approachToHoldingPoint.positions.Count > 0)
        {
            return World.Setup.CanvasLayout.approachToHoldingPoint.positions.Last().ToUnityVector();
        }

        return new Vector3(
            GameFeatures.Instance.Shuttle_HoldingPointX,
            GameFeatures.Instance.Shuttle_HoldingPointY,
            GameFeatures.Instance.Shuttle_HoldingPointZ);
    }

    /// <summary>
    /// StateTime is left as it is, so a new duration below the elapsed time ends the state on the
    /// next Tick.
    /// </summary>
    public void OverrideStateDuration(float newDuration)
    {
        this.StateDuration = newDuration;
    }

    void HandleEndOfState()
    {
        // A queued change takes precedence over the default successor, and only one is used per
        // expired state.
        if (this.stateChangeQueue.Count > 0)
        {
            Action act = this.stateChangeQueue.Dequeue();
            act();
        }
        else
        {
            switch (state)
            {
                case State.EnteringToHoldingPosition:
                    SetState(State.HoldingPosition);
                    break;

                case State.HoldingPosition:
                    // Waits in place until a landing position is known.
                    if (landingPosition != null)
                    {
                        SetState(State.HoldingPositionToLand);
                    }
                    break;

                case State.EnteringToLand:
                case State.HoldingPositionToLand:
                    SetState(State.Landed);
                    break;

                case State.Landed:
                    SetState(State.LaunchingToLeave);
                    break;

                case State.LaunchingToLeave:
                    // The end of the launch removes the entity, so nothing follows this state.
                    Entity.Remove();
                    break;

                case State.LeavingForBattle:
                    break;

                case State.ReturningFromBattle:
                    
                    // The shuttle is placed on the pad before the troop controller is told it has
                    // landed.
                    SetState(State.LandedAtHome);

                    var troopController = this.Entity.World.FindComponent<CanvasTroopController>();

                    if (troopController != null)
                    {
                        troopController.HandleShuttleArriveLand(this);
                    }
                    break;
                case State.LandedAtHome:
                    break;

            }
        }
    }

    /// <summary>
    /// Maps a progress from 0 to 1 across all segments, capped at the last point; for example, 3
    /// points give 2 segments, so 0.75 becomes 1.5 and 1.2 becomes 2. Negative progress is not
    /// clamped.
    /// </summary>
    public static Vector3 Evaluate(Vector3[] path, float progress)
    {
        int segmentCount = path.Length - 1;
        return Spline.CatmullRomWithOvershoot(path, Mathf.Min(segmentCount, progress * segmentCount), 1, 1);
    }

    public static Vector3 EvaluateDeriv(Vector3[] path, float progress)
    {
        int segmentCount = path.Length - 1;
        return Spline.CatmullRomDerivativeWithOvershoot(path, Mathf.Min(segmentCount, progress * segmentCount), 1, 1);
    }

    public Vector3 GetLandingSpot()
    {
        return landingPosition == null ? Vector3.zero : (Vector3)landingPosition;
    }

    /// <summary>
    /// Advances the clock, places the entity, and only then checks for expiry, so a path's last
    /// frame is drawn before the next state takes over.
    /// </summary>
    public override void Tick(float deltaTime)
    {
        StateTime += deltaTime;

        if (currentPath != null)
        {
            SetPositionAlongPath(currentPath);
        }

        if (StateDuration > 0 && StateTime >= StateDuration)
        {
            HandleEndOfState();
        }

        // once the battle is underway or about to finish, go quiet
        if (Entity != null && Entity.World != null && Entity.World.BattleDirector != null)
        {
            if (Entity.World.BattleDirector.Stage == BattleDirectorStage.Started
                || Entity.World.BattleDirector.FinishImminent)
            {
                StopBattleSound();
            }
        }
    }

    private void StartBattleSound()
    {
        if (!battleSoundPlaying)
        {
            Sound.PostEvent(BATTLE_SOUND);
            battleSoundPlaying = true;
        }
    }

    private void StopBattleSound()
    {
        if (battleSoundPlaying)
        {
            Sound.PostStopEvent(BATTLE_SOUND);
            battleSoundPlaying = false;
        }
    }

    void SetPositionAlongPath(Vector3[] path)
    {
        // f can go past 1 before the expiry check runs; Evaluate caps it at the path's end.
        float f = StateTime / StateDuration;
        Vector3 p = Evaluate(path, f);
        Vector3 d = EvaluateDeriv(path, f);
        Entity.Position.FaceVector(d);
        Entity.Position.SetCenterPosition(p.x, p.y, p.z);
    }

    /// <summary>
    /// Progress comes from Unity time since the state started, not from deltaTime, so the view can
    /// move smoothly between simulation ticks.
    /// </summary>
    protected override Vector3 GetProjectedViewPosInternal(float deltaTime)
    {
        if (currentPath != null)
        {
            float ratio = ComputeRatioFromDeltaTime(deltaTime);
            Vector3 p = Evaluate(currentPath, ratio);
            return TileViewUtils.ModelToView(p);
        }

        return TileViewUtils.ModelToView(CenterPosition);
    }

    protected override Quaternion GetProjectedViewOrientationInternal(float deltaTime)
    {
        if (currentPath != null)
        {
            float ratio = ComputeRatioFromDeltaTime(deltaTime);
            var orient = GetPathOrientation(this.Position.LastFacing, currentPath, ratio);
            return orient;
        }

        return Quaternion.LookRotation(TileViewUtils.ModelToView(new Vector3(Entity.Position.Facing.x, Entity.Position.Facing.y, 0)));
    }

    /// <summary>
    /// The ratio is capped at 1 but has no lower bound.
    /// </summary>
    float ComputeRatioFromDeltaTime(float deltaTime)
    {
        float _time = Time.time - stateStartUnityTime;
        if (_time > StateDuration)
        {
            _time = StateDuration;
        }

        float ratio = _time / StateDuration;
        return ratio;
    }
    /// <summary>
    /// Builds a look rotation along the path, with pitch and bank that fade out near the end. For
    /// example, with Shuttle_FinalCooldown at 0.2, bankScaleByProgress is 1 up to ratio 0.6, 0.5 at
    /// ratio 0.7 and 0 from ratio 0.8.
    /// </summary>
    public static Quaternion GetPathOrientation(Vector3 previousFacing, Vector3[] path, float ratio)
    {
        var gf = GameFeatures.Instance;

        //  Dampen orientation at the end.
        float smoothingFactor = gf.Shuttle_FinalCooldown;
        float bankScaleByProgress = Mathf.Clamp01((1.0f - smoothingFactor - ratio) / smoothingFactor);

        //  Find pitch and roll by looking at path in current and near future.
        float lookAhead = gf.Shuttle_LookaheadByRatio;
        Vector3 curPos = Evaluate(path, ratio);
        Vector3 futurePos = Evaluate(path, ratio + lookAhead);
        // Direction is taken as the chord to a point a little further along rather than from the
        // spline derivative.
        Vector3 deriv = futurePos - curPos;

        Vector3 orientation = deriv;

        //  Derive pitch from vertical component of deriv.
        float tiltFactor = gf.Shuttle_PitchScale * bankScaleByProgress;
        if (tiltFactor > 0)
        {
            orientation.Normalize();
            // On the normalized vector, z − z³ is zero for level and vertical flight and largest
            // in between; for example, z = 0.5 gives 0.375 before tiltFactor is applied.
            orientation.z = tiltFactor * (orientation.z - orientation.z * orientation.z * orientation.z);
        }
        else
        {
            orientation.z = 0;
        }

        
        orientation = TileViewUtils.ModelToView( orientation.normalized );

        float bankFactor = gf.Shuttle_BankScale * bankScaleByProgress;
        Vector3 up = Vector3.up;
        if (bankFactor > 0)
        {
            // Horizontal vector perpendicular to the direction; its dot product with the heading
            // over twice the look-ahead measures how far the path turns, and so how far up is
            // tilted.
            Vector3 groundTangent = new Vector3(deriv.y, -deriv.x, 0).normalized;

            Vector3 curPosView = Evaluate(path, ratio);
            Vector3 futurePosView = Evaluate(path, ratio + lookAhead * 2);
            Vector3 heading = (futurePosView - curPosView).normalized;

            float dotProd = Vector3.Dot(heading, groundTangent);
            // A path with no turn leaves up vertical.
            if (dotProd != 0)
            {
                Vector3 b = new Vector3(orientation.z, 0, -orientation.x);
                up += b * dotProd * bankFactor;
                up.Normalize();
            }
        }

        Quaternion rotation;
        if (orientation != Vector3.zero)
        {
            rotation = Quaternion.LookRotation(orientation,up);
        }
        else
        {
            rotation = new Quaternion(0, 0, 0, 0);
        }

        return rotation;
    }

    /// <summary>
    /// If the shuttle is already launching, SetState returns early but the snap to the landing
    /// position still happens.
    /// </summary>
    public void Exit()
    {
        SetState(State.LaunchingToLeave);

        if (this.landingPosition != null)
        {
            Entity.Position.SetCenterPosition((Vector3)this.landingPosition);
        }
    }

    public void TryDebugExit()
    {
        // For states with zero duration, any positive StateTime is enough to exit.
        if (StateTime > StateDuration)
        {
            Exit();
        }
    }

    /// <summary>
    /// Computes the landing position only once, then starts landing right away if holding, or
    /// queues it to run when the approach ends. Because queuing sets lastQueuedState, calling this
    /// again does not queue a second landing.
    /// </summary>
    public void SetupForTroopDeploy(float x, float y)
    {
        if (landingPosition == null)
        {
            this.landingPosition = TileWorldUtils.CalculateLandingPositionForShuttle(x, y, World, out this.landingPadTemplate);
        }

        // if we know the landing pad template and the position (or we've just calculated it)
        if (this.landingPadTemplate != null && this.landingPosition != null && this.landingPosition.HasValue)
        {
            if (this.lastQueuedState == State.HoldingPosition)
            {
                this.SetState(State.HoldingPositionToLand);
            }
            else if (this.lastQueuedState == State.EnteringToHoldingPosition)
            {
                this.EnqueueStateChange(State.HoldingPositionToLand, () => this.SetState(State.HoldingPositionToLand));
            }
        }
    }

    public void SetLandingPosition(Vector3 centerPosition)
    {
        this.landingPosition = centerPosition;
    }

    private void EnqueueStateChange(State state, Action action)
    {
        this.lastQueuedState = state;
        this.stateChangeQueue.Enqueue(action);
    }

    /// <summary>
    /// Moves each authored point by destination; returns null when the list is null or empty.
    /// </summary>
    public static Vector3[] PreparePath(List<Vector3f> pathIn, Vector3 destination)
    {
        Vector3[] result = null;

        if (pathIn != null && pathIn.Count > 0)
        {
            result = new Vector3[pathIn.Count];
            int i = 0;

            foreach (var p in pathIn)
            {
                result[i++] = destination + new Vector3(p.x, p.y, p.z);
            }
        }
        else
        {
            result = null;
        }

        return result;
    }

    /// <summary>
    /// Points before index cutover are shifted so the first point lands on start, and the rest so
    /// the last point lands on end. A negative cutover counts from the end: with 5 points, −2
    /// becomes 3, so indices 0 to 2 follow start and 3 to 4 follow end.
    /// </summary>
    public static Vector3[] PrepareCutoverPath(List<Vector3f> pathIn, Vector3 start, Vector3 end, int cutover)
    {
        Vector3[] result = null;

        if (pathIn != null && pathIn.Count > 0)
        {
            result = new Vector3[pathIn.Count];
            Vector3f src = pathIn[0];
            Vector3f dst = pathIn[pathIn.Count - 1];
            Vector3 srcOffset = start - new Vector3(src.x, src.y, src.z);
            Vector3 destOffset = end - new Vector3(dst.x, dst.y, dst.z);

            if (cutover < 0)
            {
                cutover = Mathf.Max(0, pathIn.Count + cutover);
            }

            for (int i = 0; i < pathIn.Count; i++)
            {
                Vector3 offset = i < cutover ? srcOffset : destOffset;
                Vector3f p = pathIn[i];
                result[i] = offset + new Vector3(p.x, p.y, p.z);
            }
        }
        else
        {
            result = null;
        }

        return result;
    }

    /// <summary>
    /// For example, authored x running from 0 to 10 with a point at x = 5, start.x = 2 and end.x =
    /// 22, gives t.x = 0.5 and a result of 2 + 20 × 0.5 = 12. Returns null when the list is null or
    /// empty.
    /// </summary>
    public static Vector3[] PrepareCutoverPath(List<Vector3f> pathIn, Vector3 start, Vector3 end)
    {
        Vector3[] result = null;

        if (pathIn != null && pathIn.Count > 0)
        {
            result = new Vector3[pathIn.Count];
            Vector3f src = pathIn[0];
            Vector3f dst = pathIn[pathIn.Count - 1];

            Vector3 p = new Vector3(dst.x - src.x,
                dst.y - src.y,
                dst.z - src.z);

            Vector3 delta = end - start;

            for (int i = 0; i < pathIn.Count; i++)
            {
                Vector3f d = pathIn[i];
                Vector3 v = new Vector3(d.x - src.x,
                    d.y - src.y,
                    d.z - src.z);

                // Each axis is scaled separately to map the authored first and last points onto
                // start and end. An axis where those two points are equal keeps the authored
                // offsets and moves evenly by point index towards end.
                float along = pathIn.Count > 1 ? (float)i / (pathIn.Count - 1) : 0f;
                Vector3 t = new Vector3(p.x != 0 ? v.x / p.x : along,
                    p.y != 0 ? v.y / p.y : along,
                    p.z != 0 ? v.z / p.z : along);

                result[i] = start + new Vector3(delta.x * t.x + (p.x != 0 ? 0f : v.x),
                    delta.y * t.y + (p.y != 0 ? 0f : v.y),
                    delta.z * t.z + (p.z != 0 ? 0f : v.z));
            }
        }

        return result;
    }

    /// <summary>
    /// Computes a landing position without storing it or its pad template when none is set yet.
    /// </summary>
    public Vector3 GetLandingZone(float deployX, float deployY)
    {
        if (this.landingPosition != null)
        {
            return (Vector3)this.landingPosition;
        }

        LandingPadTemplate landingPadTemplate;
        return TileWorldUtils.CalculateLandingPositionForShuttle(deployX, deployY, World, out landingPadTemplate);
    }

    public override void OnRemoved()
    {
        base.OnRemoved();
        // Stops the hover sound so it does not outlive the entity.
        StopBattleSound();
    }

    public enum State
    {
        EnteringToLand,
        Landed,
        LaunchingToLeave,
        EnteringToHoldingPosition,
        HoldingPosition,
        HoldingPositionToLand,
        LeavingForBattle,
        LandedAtHome,
        ReturningFromBattle
    }
}
