/*
 * Builds and plays a rocket flight from a start point to an end point as two sampled paths, a 2D
 * ground track and a height profile, each holding one point per unit of distance. Init takes the
 * rocket template's peak height, lowers it for targets nearer than the projectile template's focus
 * distance, and then builds both paths. Tick turns elapsed time into a fractional index and
 * follows both paths with Catmull-Rom splines. Init must run before Tick, because Tick does
 * nothing while either path is null.
 */
using com.torvinex.wolf.config;
using UnityEngine;
using System.Collections.Generic;
using com.torvinex.wolf.model;

public class ProjectilePathRocket : ProjectilePath {

	FlightPathRocket template;
	
	Vector2[] heightPath;
	Vector2[] flightPath;
	float focusHeight;

	Vector3? lastPos;

	public ProjectilePathRocket () {}

	public override void Init (ViewComponent entity, Vector3 startPos, Vector3 endPos, com.torvinex.wolf.config.FlightPathTemplate temp) {

		base.Init (entity, startPos, endPos, template);
		template = temp as FlightPathRocket;
        // For example, with a peak of 10, a focus distance of 20 and targets 5 apart, the peak
        // becomes 10 * 5/20 = 2.5.
        focusHeight = template.peakHeight;
		float dist = -1f;

		if (entity != null && entity.Entity != null) {

			ProjectileTemplate pTemplate = entity.Entity.Template as ProjectileTemplate;
			
			if (pTemplate != null) {
				float focusThreshold = pTemplate.focusHeightDistance;
				if (focusHeight > 0) {
                    if (dist < 0) {
                        dist = Vector3.Distance(startPos, endPos);
                    }
                    if (dist < focusThreshold && focusThreshold > 0) {
						//if we have a focus limit, let's calculate a ratio between the current distance and the focus limit
						//- we'll use that ratio to scale down the height the projectile will fly.
						focusHeight = focusHeight * (dist / focusThreshold);
					}
				}
			}
		}
		CalcPaths (startPos, endPos);
	}

	void CalcPaths (Vector3 startPos, Vector3 endPos) {
		Vector3 dir = endPos - startPos;
		float dist = dir.magnitude;
		Vector3 normalDir = dir.normalized;
		float riseDist = template.riseDistance;
		float dropDist = template.dropDistance;

        float focus = focusHeight;

		// If the rise and drop spans do not fit in the distance, the peak shrinks by the same
		// ratio and both spans become half the distance. For example, with a distance of 4 and
		// spans of 3 each, the peak is scaled by 4/6 and each span becomes 2.
		if (dist < riseDist + dropDist) {

			//correct the values...
			float ratio = (dist/(riseDist+dropDist));
			focus *= ratio;
			riseDist = dist * 0.5f;
			dropDist =  dist * 0.5f;

		}

		List<Vector2> flightPathLs = new List<Vector2> ();
		List<Vector2> heightPathLs = new List<Vector2> ();

		// Points are sampled one unit apart, so i runs from 0 to the distance (11 samples for a
		// distance of 10), and each sample is jittered by the variance.
		for (int i = 0; i < dist+1; i++) {


			Vector3 p = startPos + normalDir * i;

			p.x += Random.Range (-template.variance, template.variance);
			p.y += Random.Range (-template.variance, template.variance);

			flightPathLs.Add (new Vector2 (p.x, p.y));

			float ratio = 1;

			// With a distance of 10 and spans of 3, i=1 gives 1/3, i=5 gives 1, i=9 gives 1/3 and
			// i=10 gives 0, so the height climbs from startPos.z and falls back to it.
			if (i < riseDist) {
                ratio = i / riseDist;
			} else if (dist - i < dropDist) {
				ratio = (dist - i) / dropDist;
			}

            float h = startPos.z + (focus + Random.Range(-template.variance, template.variance)) * ratio;
			
			// The x value is the sample index rather than a position, so this path only supplies
			// heights.
			heightPathLs.Add (new Vector2 (i, h));


		}

		heightPath = heightPathLs.ToArray ();
		flightPath = flightPathLs.ToArray ();

	}

	public override void Tick (float totalTime, float currentTime, TileEntity projectile) {
		if(flightPath != null && heightPath != null && projectile != null) {
			float tDelta = projectile.GetViewTimeSinceFrame();
			// Subtracting the view's time since the last frame adjusts the time before progress is
			// computed.
			currentTime -= tDelta;

			float partialTime = (totalTime - currentTime) / totalTime;
			if (partialTime <= 1f) {
				// A progress of 0 to 1 is scaled to an index into the samples, which both splines
				// share.
				partialTime *= (flightPath.Length - 1);
				Vector2 pos = Spline.CatmullRomWithOvershoot(flightPath, partialTime, 1f, 1f);
				Vector2 height = Spline.CatmullRomWithOvershoot(heightPath, partialTime, 1f, 1f);
				
				// The track's second coordinate becomes world z and the profile's height becomes
				// world y.
				Vector3 newPos = new Vector3(pos.x, height.y, pos.y);
				transform.position = newPos;
				// No rotation happens on the first tick because there is no earlier position to
				// take a direction from.
				if (lastPos != null) {
					Vector3? posDif = lastPos != null ? newPos - lastPos : null;
					Rotate(posDif.Value);
				}
				lastPos = newPos;
			}
		}
	}

    protected virtual void RenderDebugPath()
    {
    }
}
