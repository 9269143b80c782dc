/*
 * Drives a vehicle without a route: each step probes tiles ahead and to either side, picks a
 * heading away from blocked tiles, rotates facing and movement toward it at limited rates,
 * accelerates toward top speed and moves with collisions. A countdown set by SetTemplate shrinks
 * by distance covered and decides both when the drive is over and when the height correction
 * switches from cruise height to the troop's flight height. Target and path calls have no effect;
 * Init must run before Drive since the entity and its navigation are cached.
 */
using UnityEngine;




public class VehicleSubNavigationUnpathed : VehicleSubNavigation

{

    protected Vector3 driveFaceDir;

    protected Vector3 driveMoveDir;

    protected bool hasEverSetFacing;



    protected bool blockedByWall;



    /// <summary>
    /// Seconds spent turning to one side; it raises the per-step rotation limits, so a long turn
    /// tightens, and resets when the side changes or no turn is needed.
    /// </summary>
    protected float timeTurning;



    protected TileEntity entity;

    protected EntityNavigation navigation;



    protected float turnRate;

    protected float steerRate;

    protected float carSpeed;



    protected bool prevLeft = false;



    protected float blockedTime;

    protected bool ignoreWalls;

    float acceleration;



    public VehicleSubNavigationUnpathed()

    {

    }



    public override void Init(TileEntity entity)

    {

        this.entity = entity;

        this.navigation = entity.Navigation;

    }



    public void SetTemplate(com.torvinex.wolf.config.CanvasVehicleFormTemplate entrance, float timer)

    {

        if (entrance != null)

        {

            carSpeed = entrance.moveSpeed;

            ignoreWalls = entrance.ignoresBuildings;



            steerRate = entrance.rotateRate;

            turnRate = entrance.changeMoveDirRate;



            acceleration = entrance.acceleration;



            height = entrance.height;

        }



        this.countdownTimer = timer;

    }



    public override void SetTargetPosition(Vector3 targetPosition)

    {

    }



    public override void AppendTargetPosition(Vector3 targetPosition)

    {

    }



    public override void CutPathAtCurrent()

    {

    }



    public override bool HasReachedEndOfPath()

    {

        return countdownTimer <= 0;

    }



    public override bool Drive(float deltaTime)

    {

        // Scaled by last speed, so the countdown tracks distance and does not move while speed is
        // 0.
        countdownTimer -= deltaTime * prevSpeed;

        timeTurning += deltaTime;



        Vector3 direction = CalculatePrefferedSteeringDirection();

        bool blocked = DoDriving(direction, deltaTime);



        if (blocked)

        {

            blockedTime += deltaTime;

            // Each blocked second widens the side probe angle by one degree on the next direction
            // choice.
            return true;

        }

        else

        {

            blockedTime = 0f;

            return false;

        }

    }



    public override void SetTechnique(com.torvinex.wolf.config.TechniqueTemplate tech)

    {

    }



    public override Vector3 GetProjectedViewPosition(float deltaTime)

    {

        // Extrapolates along the move direction at the last step's speed.
        return TileViewUtils.ModelToView(entity.CenterPosition + driveMoveDir.normalized * prevSpeed * deltaTime);

    }



    float prevSpeed = 0.0f;



    float countdownTimer = 0.0f;



    bool landing = false;

    float height;



    TileContainer lastTile;



    Vector3 CalculatePrefferedSteeringDirection()

    {

        var facing = entity.Position.Facing;



        float steerThreshold = GameFeatures.Instance.Car_SteerThreshold;

        float LookAhead = GameFeatures.Instance.Car_LookAhead;
        float lookAngle = GameFeatures.Instance.Car_LookAngle + blockedTime;



        // Each probe returns the clear distance along its vector; a turn is considered only if one
        // of them is below the threshold.
        float lAmt = DoLookAhead(facing.normalized, LookAhead);

        Vector3 left = Quaternion.AngleAxis(-lookAngle, new Vector3(0.0f, 0.0f, 1.0f)) * facing;

        float rCloseness = DoLookAhead(left, LookAhead);



		Vector3 right = Quaternion.AngleAxis(lookAngle, new Vector3(0.0f, 0.0f, 1.0f)) * facing;



        float lCloseness = DoLookAhead(right, LookAhead);



        if (lAmt < steerThreshold || lCloseness < steerThreshold || rCloseness < steerThreshold)
        {

            // lCloseness is measured along the vector named right and rCloseness along left; a
            // side wins only when clearer by more than 1.5. E.g. look-ahead 5, right clear to 5
            // and left blocked at 2 gives 3, so right is chosen.
            if (lCloseness - rCloseness > 1.5f)
            {
                if (prevLeft)
                {
                    timeTurning = 0.0f;
                }
                prevLeft = false;
                return right;
            }



            if (rCloseness - lCloseness > 1.5f)
            {
                if (!prevLeft)
                {
                    timeTurning = 0.0f;
                }

                prevLeft = true;
                return left;
            }

            // When the sides are within 1.5 of each other, the side chosen last time is kept.
            if (prevLeft)
            {
                return left;
            }
            else
            {
                return right;
            }

        }

        // No probe is near a wall, so the vehicle keeps straight and the turning build-up stops.
        timeTurning = 0.0f;

        return facing;

    }

    float DoLookAhead(Vector3 facing, float lookDist)
    {

        lastTile = null;



        Vector3 directionn = facing.normalized;

        bool startClear = CheckTile(entity.Position.CenterPosition);



        // From a blocked tile the result is 0 plus half the look distance for each axis where the
        // entity lies beyond 0 to 40 and faces back inside; e.g. x 45 facing negative x gives
        // lookDist*0.5.
        if (!startClear)
        {

            float retVal = 0;

            if (entity.Position.CenterPosition.x > 40)
            {
                if (facing.x < 0)
                {
                    retVal += lookDist * 0.5f;
                }
            }
            else if (entity.Position.CenterPosition.x < 0)
            {
                if (facing.x > 0)
                {
                    retVal += lookDist * 0.5f;
                }
            }

            if (entity.Position.CenterPosition.y > 40)
            {
                if (facing.y < 0)
                {
                    retVal += lookDist * 0.5f;
                }
            }
            else if (entity.Position.CenterPosition.y < 0)
            {
                if (facing.y > 0)
                {
                    retVal += lookDist * 0.5f;
                }
            }

            return retVal;
        }



        // Returns the first step from 1 to lookDist whose rounded tile is blocked or out of
        // bounds, else lookDist.
        for (int i = 1; i <= lookDist; i++)
        {
            if (i == lookDist)
            {
                bool cIsWall = !CheckTile(entity.Position.CenterPosition + directionn * i);

                if (cIsWall)
                {
                    return i;
                }
            }
            else
            {
                bool isWall = !CheckTile(entity.Position.CenterPosition + directionn * i);

                if (isWall)
                {
                    return i;
                }
            }

        }
        return lookDist;
    }



    bool CheckTile(Vector3 pos)
    {
        // Without a world or tile map every tile counts as clear.
        if (entity.World == null || entity.World.Tiles == null)
        {
            return true;
        }

        return entity.World.Tiles.IsTileWithinWalkableBoundsForCanvas((int)Mathf.RoundToInt(pos.x), (int)Mathf.RoundToInt(pos.y))
            && entity.World.Tiles.TileIsClearForDriving((int)Mathf.RoundToInt(pos.x), (int)Mathf.RoundToInt(pos.y));
    }



    bool DoDriving(Vector3 direction, float deltaTime)
    {

        Vector3 target = entity.CenterPosition + direction;



        return DoSteering(deltaTime, target);

    }



    private bool DoSteering(float deltaTime, Vector3 target)
    {

        bool blocked = false;



        // With both rates zero the vehicle moves by the navigation velocity and faces along it.
        if (this.turnRate > 0 || this.steerRate > 0)
        {



            // The first step moves by the navigation velocity and seeds both directions from the
            // current facing.
            if (!hasEverSetFacing)

            {

                prevSpeed = navigation.Velocity.magnitude;

                entity.Position.TranslateWithCollisions(navigation.Velocity, this.ignoreWalls, false);

                driveMoveDir = driveFaceDir = entity.Position.Facing;

                hasEverSetFacing = true;

            }

            else

            {

                driveFaceDir.z = driveMoveDir.z = navigation.Velocity.z;



                // When facing is within 0.1 degree of exactly opposite the velocity, the velocity
                // is turned by a random -5 to 5 degrees about the vertical axis.
                if (Mathf.Abs(Vector3.Angle(driveFaceDir, navigation.Velocity) - 180.0f) < 0.1f)

                {

                    navigation.SetVelocity(

                        Quaternion.AngleAxis(entity.World.Random.Range(0.0f, 10.0f) - 5.0f, new Vector3(0.0f, 0.0f, 1.0f)) *

                        navigation.Velocity);

                }



                float angle = Vector3.Angle(driveMoveDir, navigation.Velocity);

                // Limits are radians per step, raised by 0.01 per degree between movement and
                // velocity and by time spent turning; e.g. steerRate 2 and 90 degrees give
                // (2+0.9)*deltaTime.
                var maxRot = (this.steerRate + angle * 0.01f) * deltaTime;

                var maxTurn = (this.turnRate + angle * 0.01f) * deltaTime;

                maxRot += timeTurning * deltaTime;

                maxTurn += timeTurning * deltaTime;



                driveFaceDir = Vector3.RotateTowards(driveFaceDir, target - entity.CenterPosition, maxRot, 1.0f);

                // Facing turns toward the target first and movement follows facing, so the vehicle
                // points into a turn before its course bends.
                driveMoveDir = Vector3.RotateTowards(driveMoveDir, driveFaceDir, maxTurn, 1.0f);

                driveFaceDir.z = driveMoveDir.z = navigation.Velocity.z;



                float mod = prevSpeed;



                // Speed grows by acceleration per second from the last step's speed, capped at
                // carSpeed.
                mod += deltaTime * acceleration;

                if (mod > carSpeed)

                {

                    mod = carSpeed;

                }



                blocked = entity.Position.TranslateWithCollisions(

                    ModifyVelocity(driveMoveDir.normalized * mod * deltaTime, deltaTime), this.ignoreWalls, false);



                entity.Position.FaceVector(driveFaceDir, false);



                this.prevSpeed = mod;

            }



        }

        else

        {

            prevSpeed = navigation.Velocity.magnitude;

            blocked = entity.Position.TranslateWithCollisions(ModifyVelocity(navigation.Velocity, deltaTime), this.ignoreWalls, false);



            entity.Position.FaceVector(navigation.Velocity, false);

        }

        return blocked;

    }



    Vector3 ModifyVelocity(Vector3 vel, float deltaTime)

    {
        float targetHeight = height;



        if (landing)
        {
            targetHeight = entity.TemplateAsTroop.flightHeight;
        }
        else
        {
            float timeRemaining = countdownTimer / carSpeed;

            // Descent starts when countdown over speed drops below 0.3 per unit of height above
            // flight height; e.g. height 12, flight 2 and speed 5 give threshold 3, reached below
            // countdown 15.
            if (timeRemaining < 0.3f * (targetHeight - entity.TemplateAsTroop.flightHeight))
            {
                targetHeight = entity.TemplateAsTroop.flightHeight;
                landing = true;
            }
        }



        float mod = targetHeight - entity.CenterPosition.z;



        // The vertical correction is at most 30 units per second.
        mod = Mathf.Clamp(mod, deltaTime * -30, deltaTime * 30);



        vel.z = mod;



        return vel;



    }

}
