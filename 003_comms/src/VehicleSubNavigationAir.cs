using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// Flies straight from start to end over walls, climbing to the technique's flight height and
/// dropping to the troop's own flight height near the end.
/// </summary>
public class VehicleSubNavigationAir : VehicleSubNavigationPathed
{
    float height;
    bool landing;

    public override void SetTechnique(TechniqueTemplate tech)
    {
        if (tech is TechniqueAir)
        {
            TechniqueAir airTech = tech as TechniqueAir;
            carSpeed = airTech.moveSpeed;
            range = 0;
            height = airTech.flightHeight;
        }
    }

    public void SetData(float speed, float flyHeight)
    {
        carSpeed = speed;
        height = flyHeight;
    }

    protected override List<Vector2> FindPath(Vector2 start, Vector2 end, bool append)
    {
        landing = false;
        // Appending adds only the new end, since the previous end is already in the path.
        if(append)
            return new List<Vector2>() { end };
        else
            return new List<Vector2>() { start, end };
    }

    protected override void DoPathPreSmoothing(List<Vector2> pathList)
    {
    }

    protected override bool DoTranslation(Vector3 velocity)
    {
        // translate manually!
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
        // Samples the spline at unit spacing along each segment; the leftover distance carries
        // into the next segment so spacing stays even across joins. A 2.5-long segment starting at
        // 0 yields samples at 0, 1 and 2, returning 0.5.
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

        float d = heightGoal - entity.CenterPosition.z;
        // Vertical change is capped at 10 units per second either way, so big height gaps close
        // gradually.
        d = Mathf.Clamp(d, deltaTime*-10f, deltaTime*10f);
        vel.z = d;

        return vel;
    }

    public bool TargetReached()
    {
        // True only after the last control point is reached; the Canvas version waits one point
        // longer.
        return path != null && timeAlongPath >= (path.Length - 1);
    }
}
