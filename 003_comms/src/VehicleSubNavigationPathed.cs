/*
 * Moves a tile entity along a route stored as points and read through a Catmull-Rom spline, with
 * the fractional index timeAlongPath as its position. Setting or appending a target builds a
 * pending list by pathfinding or by extending the current points, and the next Drive turns it into
 * the route: corners sharper than 40 degrees are dropped and segments are refilled about one unit
 * apart. Each Drive then advances the index by carSpeed times deltaTime, steers to the spline
 * point, faces the path or a drift look-ahead, and translates with collisions. Init must run
 * first.
 */
using UnityEngine;


using System.Collections.Generic;



public class VehicleSubNavigationPathed : VehicleSubNavigation

{

    protected TileEntity entity;



    protected float carSpeed;

    protected float range;



    private Vector3 finalTargetPos;

    private Vector3 nextTargetPos;



    /// <summary>
    /// Indices double as spline parameters, so progress from 0 to Length-1 covers the route.
    /// </summary>
    protected Vector2[] path;



    protected float timeAlongPath;



    private Vector2[] originalPath;

    private Vector2[] smoothedPath;



    private Vector3 startPoint;



    /// <summary>
    /// Non-null means a route is queued and the next Drive rebuilds path from it.
    /// </summary>
    protected List<Vector2> pathList;



    private PathFinderControls pathFinderControl;



    protected float driftFactor;



    public VehicleSubNavigationPathed()

    {

    }



    public override void Init(TileEntity entity)

    {

        this.entity = entity;

    }



    /// <summary>
    /// Only scout and gunner techniques change settings; a gunner's range comes from its ability
    /// and feeds the pathfinder controls.
    /// </summary>
    public override void SetTechnique(com.torvinex.wolf.config.TechniqueTemplate tech)

    {

        if (tech is com.torvinex.wolf.config.TechniqueScout)

        {

            com.torvinex.wolf.config.TechniqueScout scout = tech as com.torvinex.wolf.config.TechniqueScout;

            carSpeed = scout.moveSpeed;

            driftFactor = scout.driftFactor;

        }

        else if (tech is com.torvinex.wolf.config.TechniqueGunner)

        {

            carSpeed = tech.moveSpeed;

            if (tech != null && tech.abilityToCast != null && tech.abilityToCast.range != null)

            {

                range = tech.abilityToCast.range.max;

            }

        }

    }



    public override void SetTargetPosition(Vector3 targetPosition)

    {

        // Repeating the same target does nothing; a new one restarts progress at 0 because the
        // route is rebuilt from the entity's position.
        if (targetPosition != finalTargetPos)

        {

            timeAlongPath = 0;

            finalTargetPos = targetPosition;

            RecalculatePath(false);

        }

    }



    public override void AppendTargetPosition(Vector3 targetPosition)

    {

        // Progress is kept here because the new points extend the current route.
        if (targetPosition != finalTargetPos)

        {

            finalTargetPos = targetPosition;

            RecalculatePath(true);

        }

    }



    public override bool Drive(float deltaTime)

    {

        if (pathList != null)

        {

            // A route queued since the last step is converted before moving; with no route the
            // result is false, else the translation result.
            ProcessNewPath();

        }



        if (path != null && path.Length > 0)

        {

            return ContinueAlongPath(deltaTime);

        }



        return false;

    }



    private bool ContinueAlongPath(float deltaTime)

    {

        timeAlongPath += deltaTime * carSpeed;

        Vector2 next = Spline.CatmullRom(path, timeAlongPath);

        // Displacement to the spline point rather than a per-second rate; its z is minus the
        // entity height unless ModifyVelocity replaces it.
        Vector3 steering = new Vector3(next.x, next.y) - entity.CenterPosition;

        entity.Navigation.SetVelocity(steering);



        bool doFacePath = false;



        //unit will incline towards turn before it happens if it has a drift factor

        if (driftFactor > 0f)

        {

            // Looks ahead driftFactor+0.1 along the parameter and takes the tangent over 0.05, so
            // the unit faces into a bend early; near the last segment facing falls back to the
            // steering vector.
            float time = timeAlongPath + driftFactor + .1f;



            if (time < path.Length - 1)

            {

                var next0 = Spline.CatmullRom(path, time - .05f);

                var next1 = Spline.CatmullRom(path, time);



                next1 = next1 - next0;



                if (next1 != Vector2.zero)

                {

                    entity.Position.FaceVector(next1, false);

                    doFacePath = true;

                }

            }

        }

        if (!doFacePath && steering != Vector3.zero)

        {

            entity.Position.FaceVector(steering, false);

        }



        steering = ModifyVelocity(steering, deltaTime);



        return DoTranslation(steering);

    }



    protected virtual Vector3 ModifyVelocity(Vector3 vel, float deltaTime)

    {

        return vel;

    }



    protected virtual bool DoTranslation(Vector3 velocity)

    {

        return entity.Position.TranslateWithCollisions(velocity, false, false);

    }



    private void RecalculatePath(bool append)

    {

        if (entity != null)

        {

            // A fresh route starts at the entity; an appended one starts at the last pending
            // point, or failing that the last route point.
            startPoint = entity.CenterPosition;

        }



        if (append)

        {

            if (pathList != null)

            {

                startPoint = pathList[pathList.Count - 1];

            }

            else if (path != null && path.Length > 0)

            {

                startPoint = path[path.Length - 1];

            }

        }



        Vector3 endPoint = finalTargetPos;



        if (append)

        {

            // Ends closer than about 1.41 units, squared distance under 2, are added directly with
            // no pathfinding.
            if ((endPoint - startPoint).sqrMagnitude < 2.0f)

            {

                // The pending list is seeded with the current route so appended points extend it
                // rather than replace it.
                if (pathList == null)

                {

                    pathList = new List<Vector2>();

                    if (path != null)

                    {

                        for (int i = 0; i < path.Length; i++)

                        {

                            pathList.Add(path[i]);

                        }

                    }

                }



                pathList.Add(endPoint);

            }

            else

            {

                List<Vector2> foundPath = FindPath(startPoint, endPoint, true);



                if (pathList == null)

                {

                    pathList = new List<Vector2>();

                    if (path != null)

                    {

                        for (int i = 0; i < path.Length; i++)

                        {

                            pathList.Add(path[i]);

                        }

                    }

                }



                if (foundPath != null)

                {

                    for (int i = 0; i < foundPath.Count; i++)

                    {

                        pathList.Add(foundPath[i]);

                    }

                }

            }

        }

        else

        {

            pathList = FindPath(startPoint, endPoint, false);

        }

    }



    protected virtual List<Vector2> FindPath(Vector2 start, Vector2 end, bool append)

    {

        // Controls are built on first use and reused for later searches.
        if (pathFinderControl == null)

        {

            pathFinderControl = CreatePathfinderControl();

        }



        return entity.World.Tiles.FindPath(start, end, pathFinderControl);

    }



    protected virtual PathFinderControls CreatePathfinderControl()

    {

        return new CarPathFinderControls(entity, range);

    }



    protected void ProcessNewPath()

    {

        if (pathList == null)

            return;



        SmoothOutPath(pathList, startPoint);

        path = pathList.ToArray();

        // Cleared so later Drive calls do not rebuild the same route.
        pathList = null;

    }



    private void SmoothOutPath(List<Vector2> pathList, Vector2 start)

    {

        DoPathPreSmoothing(pathList);

        FillInPath(pathList);

    }



    private void FillInPath(List<Vector2> pathList)

    {

        List<Vector2> filledPath = new List<Vector2>();

        var pathArray = pathList.ToArray();



        float dist = 0;



        // With an old route, points from index 1 up to its last segment are copied unchanged and
        // resampling starts there with a carry of 1, so the junction point is not added twice;
        // with none, every segment from 1 is resampled with carry 0.
        int startPos = 1;

        if (path != null)

        {

            startPos = path.Length - 1;

            if (startPos < 1)

                startPos = 1;

            else

                dist = 1;

        }



        if (pathList.Count > 0)

        {

            for (int i = 1; i < startPos && i < pathList.Count; i++)

            {

                filledPath.Add(pathList[i]);

            }



            for (int i = startPos; i < pathList.Count; ++i)

            {

                dist = AddPathSteps(filledPath, pathArray, i, dist);

            }

        }



        pathList.Clear();

        pathList.AddRange(filledPath);

    }



    /// <summary>
    /// Adds points on the straight line between spline points index-1 and index, one unit apart
    /// from carryOver, and returns the overshoot; e.g. distance 2.5 and carry 0.5 give offsets 0.5
    /// and 1.5 and return 0, while a zero-length segment adds nothing and passes the carry through.
    /// </summary>
    protected virtual float AddPathSteps(List<Vector2> newPath, Vector2[] pathArray, int index, float carryOver)

    {

        var p0 = Spline.CatmullRom(pathArray, (float)(index - 1));

        var p1 = Spline.CatmullRom(pathArray, (float)index);

        var delta = p1 - p0;

        var distance = delta.magnitude;

        var dir = delta.normalized;



        float offset = carryOver;



        for (; offset < distance; offset += 1.0f)

        {

            newPath.Add(p0 + dir * offset);

        }



        return (offset - distance);

    }



    protected virtual void DoPathPreSmoothing(List<Vector2> pathList)

    {

        for (int i = 1; i < pathList.Count - 1; i++)

        {

            Vector2 currentPoint = pathList[i];

            Vector2 previousPoint = pathList[i - 1];

            Vector2 nextPoint = pathList[i + 1];



            Vector2 delta = currentPoint - previousPoint;

            Vector2 nextDelta = nextPoint - currentPoint;

            float turnAngle = Vector2.Angle(delta, nextDelta);



            // Drops a middle point where the heading turns by more than 40 degrees; after a
            // removal the point shifted into slot i is not tested in this pass.
            if (turnAngle > 40.0f)

            {

                pathList.RemoveAt(i);

            }

        }

    }



    private void DoPathSmoothing(List<Vector2> pathList, int resolution)

    {

        // Starts far enough from the end that index+resolution stays inside the list.
        for (int i = pathList.Count - resolution - 2; i >= 1; i--)

        {

            SmoothOutPathAtPoint(pathList, i, resolution);

        }

    }



    private void SmoothOutPathAtPoint(List<Vector2> pathList, int index, int numPoints)

    {

        List<Vector2> oldPoints = new List<Vector2>();



        for (int i = 0; i < numPoints; i++)

        {

            oldPoints.Add(pathList[index + i]);

        }



        for (int i = numPoints - 1; i >= 0; i--)

        {

            pathList.RemoveAt(index + i);

        }



        Vector2[] pathArray = pathList.ToArray();

        // Samples the shortened array between its points index-1 and index at even steps; e.g. 3
        // points give step 0.25 and parameters index-0.75, -0.5 and -0.25. Replacements are used
        // only if every sample's tile is clear for driving, otherwise the originals go back.
        float step = 1.0f / (numPoints + 1);

        float offset = index - 1 + step;



        List<Vector2> newPoints = new List<Vector2>();

        bool possible = true;



        for (int i = 0; i < numPoints; i++)

        {

            Vector2? point = ChoosePointToReinsert(pathArray, offset);

            offset += step;



            if (point == null)

            {

                possible = false;

                break;

            }



            newPoints.Add((Vector2)point);

        }



        if (possible)

        {

            for (int i = 0; i < numPoints; i++)

            {

                pathList.Insert(index + i, newPoints[i]);

            }

        }

        else

        {

            for (int i = 0; i < numPoints; i++)

            {

                pathList.Insert(index + i, oldPoints[i]);

            }

        }

    }



    private Vector2? ChoosePointToReinsert(Vector2[] pathArray, float offset)

    {

        Vector2 point = Spline.CatmullRom(pathArray, offset);

        // Rounds the spline point to its nearest tile for the driving check.
        int i = Mathf.RoundToInt(point.x);

        int j = Mathf.RoundToInt(point.y);



        if (!entity.World.Tiles.TileIsClearForDriving(i, j))

        {

            return null;

        }



        return point;

    }



    public override Vector3 GetProjectedViewPosition(float deltaTime)

    {

        if (path != null && path.Length > 0)

        {

            // Predicts the spline point one step ahead at the current speed without changing
            // progress.
            float time = timeAlongPath + deltaTime * carSpeed;

            Vector2 next = Spline.CatmullRom(path, time);

            return TileViewUtils.ModelToView(new Vector3(next.x, next.y));

        }

        return TileViewUtils.ModelToView(entity.CenterPosition);

    }



    public override void CutPathAtCurrent()

    {

        // Keeps points up to the end of the current segment; e.g. progress 3.2 keeps 5 points,
        // indices 0 to 4. A pending list is not affected.
        int keepCount = Mathf.CeilToInt(timeAlongPath + 1);



        if (path != null && path.Length > keepCount)

        {

            System.Array.Resize<Vector2>(ref path, keepCount);

        }

    }



    public void ClearPath()

    {

        path = null;

    }



    public override bool HasReachedEndOfPath()

    {

        // No route counts as arrived; otherwise arrival means progress has reached the last index,
        // Length-1.
        if (path == null)

            return true;



        return timeAlongPath >= path.Length - 1;

    }



    protected virtual void RenderDebugPath()

    {

    }



}
