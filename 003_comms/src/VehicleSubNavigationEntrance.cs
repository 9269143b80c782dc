/*
 * Drives an entrance unit along the spline route of its pathed base class, taking speed, drift,
 * cruise height and wall handling from the template passed to SetEntrance. Routes that ignore
 * walls are straight segments, gaps are filled with points lying on the curve, and each step
 * rewrites the vertical velocity to hold cruise height and then descend to the troop's flight
 * height near the end.
 */
using UnityEngine;


using System.Collections.Generic;



public class VehicleSubNavigationEntrance : VehicleSubNavigationPathed

{

    float height;

    bool ignoreWalls;



    /// <summary>
    /// Once set it stays set, so every later step aims for flight height.
    /// </summary>
    bool landing = false;



    public void SetEntrance(com.torvinex.wolf.config.EntranceTemplate entrance)

    {

        if (entrance != null)

        {

            carSpeed = entrance.moveSpeed;

            driftFactor = entrance.driftFactor;

            height = entrance.height;

            ignoreWalls = entrance.ignoresWalls;

        }

    }



    protected override List<Vector2> FindPath(Vector2 start, Vector2 end, bool append)

    {

        if (ignoreWalls)

        {

            // When appending, start is already the last point of the existing route, so only the
            // end is added.
            if (append)

            {

                return new List<Vector2>() { end };

            }

            else

            {

                return new List<Vector2>() { start, end };

            }

        }

        else

            return base.FindPath(start, end, append);

    }



    protected override bool DoTranslation(Vector3 velocity)

    {

        return entity.Position.TranslateWithCollisions(velocity, false, false);

    }



    protected override float AddPathSteps(List<Vector2> newPath, Vector2[] pathArray, int index, float carryOver)

    {

        // Points follow the curve at parameter index-1+offset/distance, spaced by chord length;
        // e.g. distance 2.5 and carry 0 give offsets 0, 1 and 2 and return 0.5 to the next
        // segment.
        var p0 = Spline.CatmullRom(pathArray, (float)(index - 1));

        var p1 = Spline.CatmullRom(pathArray, (float)index);

        var delta = p1 - p0;

        var distance = delta.magnitude;



        float offset = carryOver;



        for (; offset < distance; offset += 1.0f)

        {

            newPath.Add(Spline.CatmullRom(pathArray, index - 1 + offset / distance));

        }



        return (offset - distance);

    }



    protected override Vector3 ModifyVelocity(Vector3 vel, float deltaTime)

    {

        float targetHeight = height;



        if (landing)

        {

            targetHeight = entity.TemplateAsTroop.flightHeight;

        }

        //for the entrance heading off screen, we flat it out before it gets there

        else if (path != null)

        {

            // Remaining spline parameter divided by speed; e.g. Length 20, progress 18 and speed 4
            // give 0.5, which is below 0.8 when cruise height is 8 above flight height, so descent
            // starts.
            float timeRemaining = path.Length - timeAlongPath;

            timeRemaining /= carSpeed;



            if (timeRemaining < 0.1f * (targetHeight - entity.TemplateAsTroop.flightHeight))

            {

                targetHeight = entity.TemplateAsTroop.flightHeight;

                landing = true;

            }

        }



        float mod = targetHeight - entity.CenterPosition.z;



        mod = Mathf.Clamp(mod, deltaTime * -10, deltaTime * 10);



        vel.z = mod;

        return vel;

    }



    public bool TargetReached()

    {

        if (path == null)

            return false;

        return timeAlongPath >= path.Length;

    }



    protected override PathFinderControls CreatePathfinderControl()

    {

        return new EntrancePathFinderControls(entity);

    }





    public List<Vector2> GetPath(float resolution)

    {

        List<Vector2> result = new List<Vector2>();



        ProcessNewPath();



        if (path != null)

        {

            for (float becker = 0; becker < path.Length; becker += resolution)

            {

                result.Add(Spline.CatmullRom(path, becker));

            }

        }



        return result;

    }

}
