using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// Moves entrance vehicles from their template. With ignoresBuildings it flies straight over walls;
/// otherwise it uses the base path finder.
/// </summary>
public class VehicleSubNavigationCanvas : VehicleSubNavigationPathed
{
    float height;
    bool landing;
    bool ignoreWalls;

    public void SetTemplate(CanvasVehicleFormTemplate entrance)
    {
        if ( entrance != null)
        {
            carSpeed = entrance.moveSpeed;
            driftFactor = entrance.driftFactor;
            height = entrance.height;
            ignoreWalls = entrance.ignoresBuildings;
        }
    }

    protected override List<Vector2> FindPath(Vector2 start, Vector2 end, bool append)
    { 
        if(ignoreWalls)
        {
            if(append)
                return new List<Vector2>() { end };
            else
                return new List<Vector2>() { start, end };
        }
        else
        {
            return base.FindPath(start, end, append);
        }
    }

    protected override bool DoTranslation(Vector3 velocity)
    {
        //for canvas characters we can skip all collision tests (area outside HQ is considered travel space) and just advance the position directly (out solo-canv characters  expected to be on top of each other, to emulate single file).
        entity.Position.Translate(velocity);
        return false;
    }

    protected override float AddPathSteps(List<Vector2> newPath, Vector2[] pathArray, int index, float carryOver)
    {
        Vector2 start = Spline.CatmullRom(pathArray, (float)(index-1));
        Vector2 end = Spline.CatmullRom(pathArray, (float)index);
        Vector2 segment = end - start;

        //float path length in building units (pathArray is in building units, not scaled)
        float segLength =segment.magnitude;
        float r = carryOver;
        while (r < segLength)
        {
            newPath.Add(Spline.CatmullRom(pathArray, index -1 + r/segLength));
            ++r;
        }

        return r - segLength;
    }

    protected override Vector3 ModifyVelocity(Vector3 vel, float deltaTime)
    {
        float heightGoal = height;

        if(landing)
        {
            //Previously, the units were attached to a center position implicitly, and were transitioned onto 
            //a vehicle unit at given CP. Now the units are attached to real vehicles, and as we discard the shuttles visually, we need to take all units into nice landing place.
            heightGoal = entity.TemplateAsTroop.flightHeight;
        }
        else if(path != null)
        {
            //How much time remains before hitting the end of the path?
            float progressRem = (path.Length - timeAlongPath);

            //approx. How far will air unit move before hitting the end of the path?
            progressRem /= carSpeed;

            //Let's enter the landing gradually over 10% of distance from the final destination
            if(progressRem < 0.1f*(heightGoal - entity.TemplateAsTroop.flightHeight))
            {
                heightGoal = entity.TemplateAsTroop.flightHeight;
                landing = true;
            }
        }

        float heightDelta = heightGoal - entity.CenterPosition.z;
        heightDelta = Mathf.Clamp(heightDelta, deltaTime*-10f, deltaTime*10f);
        vel.z = heightDelta;

        return vel;
    }

    public bool TargetReached()
    {
        // Compares to path.Length, not Length - 1 as the air version does, so it reports one point
        // later.
        return path != null && timeAlongPath >= path.Length;
    }

    protected override PathFinderControls CreatePathfinderControl()
    {
        return new EntrancePathFinderControls(entity);
    }

    /// <summary>
    /// Baking the path here into orientation markers for deterministic recording of the route.
    /// </summary>
    public List<Vector2> GetPath(float resolution)
    {
        List<Vector2> bakedPath = new List<Vector2>();
        ProcessNewPath();
        if ( path != null)
        {
            // A resolution of zero or below never advances, so the loop does not end.
            for(float f=0; f<path.Length;f+=resolution)
            {
                bakedPath.Add(Spline.CatmullRom(path,f));
            }
        }

        return bakedPath;
    }

    /// <summary>
    /// Appends the target and fills the gap from the last path point with unit-length steps.
    /// </summary>
    public override void AppendTargetPosition(Vector3 targetPosition)
    {
        base.AppendTargetPosition(targetPosition);

        //join the roads without smoothing:
        if(pathList!=null && pathList.Count >0)
        {
            Vector2 lastP = pathList[pathList.Count-1];
            Vector2 diff = new Vector2(targetPosition.x, targetPosition.y) - lastP;

            // Only gaps over one unit are filled, with points one unit apart starting one unit
            // from the last point. A gap of 3.5 adds points at 1, 2 and 3.
            if(diff.sqrMagnitude>1)
            {
                List<Vector2> toAppend = new List<Vector2>();
                float diffLength = diff.magnitude;
                Vector2 delta = diff.normalized;
                for(int r=1; r<diffLength; ++r)
                {
                    toAppend.Add(lastP + delta*r);
                }

                pathList.AddRange(toAppend);
            }
        }
    }

    public void SetSpeedModifier(float speedMultiplier)
    {
        // Multiplies the current speed, so repeated calls compound: two calls with 0.5 leave a
        // quarter of the original.
        carSpeed *=speedMultiplier;
    }
}
