/*
 * Evaluates uniform Catmull-Rom splines over point arrays. The integer part of progress picks the
 * segment that starts at that index, and the fractional part is the local t in [0,1). The array
 * overloads differ only in how neighbours past the ends are chosen (extrapolated linearly, clamped
 * to the endpoints, or wrapped around a loop), and all of them end in the four-point polynomial
 * helpers for position, first derivative or second derivative. Batch overloads sample a whole
 * polyline at a fixed subdivision, and two easing curves close the class.
 */
using UnityEngine;

public static class Spline
{
	/// <summary>
	/// Here p3 is the point before the segment and p4 the point after it, which matches the
	/// argument order below. For path (0,0),(2,0),(4,0) at progress 0.5: i=0, diff=(2,0), p3 is
	/// extrapolated to (-2,0), p4=(4,0), and the result is (1,0).
	/// </summary>
	public static Vector2 CatmullRomWithOvershoot(Vector2[] path, float progress, float linearUndershoot = 1, float linearOvershoot = 1)
	{
		int i = Mathf.FloorToInt(progress);
		int maxIndex = path.Length - 1;
		Vector2 p1 = path[Mathf.Clamp(i, 0, maxIndex)];
		Vector2 p2 = path[Mathf.Clamp(i + 1, 0, maxIndex)];
		Vector2 p3;		
		Vector2 diff = p2 - p1;
		
		if (i <= 0)
		{
			// Before the first segment there is no previous point, so one is made by stepping back
			// along the first segment, scaled by linearUndershoot.
			p3 = p1 - diff * linearUndershoot;
		}
		else
		{
			p3 = path[i - 1];
		}
		
		Vector2 p4;
		
		if (i + 2 >= path.Length)
		{
			// Past the last real neighbour, the next point is extended along the current segment,
			// scaled by linearOvershoot.
			p4 = p2 + diff * linearOvershoot;
		}
		else
		{
			p4 = path[i + 2];
		}
		
		return CatmullRom(p3, p1, p2, p4, progress - i);		
	}

	/// <summary>
	/// Same neighbour rules as the Vector2 version, in 3D.
	/// </summary>
	public static Vector3 CatmullRomWithOvershoot(Vector3[] path, float progress, float linearUndershoot = 1, float linearOvershoot = 1)
	{
		int i = Mathf.FloorToInt(progress);
		int maxIndex = path.Length - 1;
		Vector3 p1 = path[Mathf.Clamp(i, 0, maxIndex)];
		Vector3 p2 = path[Mathf.Clamp(i + 1, 0, maxIndex)];
		Vector3 p3;		
		Vector3 diff = p2 - p1;
		
		if (i <= 0)
		{
			p3 = p1 - diff * linearUndershoot;
		}
		else
		{
			p3 = path[i - 1];
		}
		
		Vector3 p4;
		
		if (i + 2 >= path.Length)
		{
			p4 = p2 + diff * linearOvershoot;
		}
		else
		{
			p4 = path[i + 2];
		}
		
		return CatmullRom(p3, p1, p2, p4, progress - i);		
	}

	/// <summary>
	/// Same neighbour choice, returning the tangent (d/dt) instead of the position.
	/// </summary>
	public static Vector3 CatmullRomDerivativeWithOvershoot(Vector3[] path, float progress, float linearUndershoot = 1, float linearOvershoot = 1)
	{
		int i = Mathf.FloorToInt(progress);
		int maxIndex = path.Length - 1;
		Vector3 p1 = path[Mathf.Clamp(i, 0, maxIndex)];
		Vector3 p2 = path[Mathf.Clamp(i + 1, 0, maxIndex)];
		Vector3 p3;		
		Vector3 diff = p2 - p1;
		
		if (i <= 0)
		{
			p3 = p1 - diff * linearUndershoot;
		}
		else
		{
			p3 = path[i - 1];
		}
		
		Vector3 p4;
		
		if (i + 2 >= path.Length)
		{
			p4 = p2 + diff * linearOvershoot;
		}
		else
		{
			p4 = path[i + 2];
		}
		
		return CatmullRomDerivative(p3, p1, p2, p4, progress - i);		
	}

	/// <summary>
	/// Same neighbour choice, returning the second derivative.
	/// </summary>
	public static Vector3 CatmullRomSecondDerivativeWithOvershoot(Vector3[] path, float progress, float linearUndershoot = 1, float linearOvershoot = 1)
	{
		int i = Mathf.FloorToInt(progress);
		int maxIndex = path.Length - 1;
		Vector3 p1 = path[Mathf.Clamp(i, 0, maxIndex)];
		Vector3 p2 = path[Mathf.Clamp(i + 1, 0, maxIndex)];
		Vector3 p3;		
		Vector3 diff = p2 - p1;
		
		if (i <= 0)
		{
			p3 = p1 - diff * linearUndershoot;
		}
		else
		{
			p3 = path[i - 1];
		}
		
		Vector3 p4;
		
		if (i + 2 >= path.Length)
		{
			p4 = p2 + diff * linearOvershoot;
		}
		else
		{
			p4 = path[i + 2];
		}
		
		return CatmullRomSecondDerivative(p3, p1, p2, p4, progress - i);
	}

	/// <summary>
	/// Wraps indices over the loop that starts at firstLoopElement, and maxIndex here is the loop's
	/// point count. With 5 points, firstLoopElement=1 and i=3, the points used are path[3],
	/// path[4], path[1] and path[2]. Elements before firstLoopElement are never sampled.
	/// </summary>
	public static Vector2 CatmullRomLoop(Vector2[] path, float progress, int firstLoopElement=0)
	{
		int i = Mathf.FloorToInt(progress);
		int maxIndex = path.Length - firstLoopElement;
		Vector2 p0 = path[firstLoopElement + (i + maxIndex - 1) % maxIndex];
		Vector2 p1 = path[firstLoopElement + i % maxIndex];
		Vector2 p2 = path[firstLoopElement + (i + 1) % maxIndex];
		Vector2 p3 = path[firstLoopElement + (i + 2) % maxIndex];
		
		return CatmullRom(p0, p1, p2, p3, progress - i);		
	}
	
	/// <summary>
	/// Clamping repeats an endpoint when a neighbour is missing. With 3 points at progress 1.5, the
	/// points used are path[0], path[1], path[2] and path[2] again.
	/// </summary>
	public static Vector2 CatmullRom(Vector2[] path, float progress)
	{
		int i = Mathf.FloorToInt(progress);
		int maxIndex = path.Length - 1;
		Vector2 p0 = path[Mathf.Clamp(i - 1, 0, maxIndex)];
		Vector2 p1 = path[Mathf.Clamp(i, 0, maxIndex)];
		Vector2 p2 = path[Mathf.Clamp(i + 1, 0, maxIndex)];
		Vector2 p3 = path[Mathf.Clamp(i + 2, 0, maxIndex)];
		
		return CatmullRom(p0, p1, p2, p3, progress - i);		
	}
	
	public static Vector3 CatmullRom(Vector3[] path, float progress)
	{
		int i = Mathf.FloorToInt(progress);
		int maxIndex = path.Length - 1;
		Vector3 p0 = path[Mathf.Clamp(i - 1, 0, maxIndex)];
		Vector3 p1 = path[Mathf.Clamp(i, 0, maxIndex)];
		Vector3 p2 = path[Mathf.Clamp(i + 1, 0, maxIndex)];
		Vector3 p3 = path[Mathf.Clamp(i + 2, 0, maxIndex)];
		
		return CatmullRom(p0, p1, p2, p3, progress - i);		
	}
	
	public static Vector3 CatmullRomDerivative(Vector3[] path, float progress)
	{
		int i = Mathf.FloorToInt(progress);
		int maxIndex = path.Length - 1;
		Vector3 p0 = path[Mathf.Clamp(i - 1, 0, maxIndex)];
		Vector3 p1 = path[Mathf.Clamp(i, 0, maxIndex)];
		Vector3 p2 = path[Mathf.Clamp(i + 1, 0, maxIndex)];
		Vector3 p3 = path[Mathf.Clamp(i + 2, 0, maxIndex)];
		
		return CatmullRomDerivative(p0, p1, p2, p3, progress - i);		
	}

	public static Vector3 CatmullRomSecondDerivative(Vector3[] path, float progress)
	{
		int i = Mathf.FloorToInt(progress);
		int maxIndex = path.Length - 1;
		Vector3 p0 = path[Mathf.Clamp(i - 1, 0, maxIndex)];
		Vector3 p1 = path[Mathf.Clamp(i, 0, maxIndex)];
		Vector3 p2 = path[Mathf.Clamp(i + 1, 0, maxIndex)];
		Vector3 p3 = path[Mathf.Clamp(i + 2, 0, maxIndex)];

		return CatmullRomSecondDerivative(p0, p1, p2, p3, progress - i);		
	}
		
	/// <summary>
	/// Standard uniform Catmull-Rom cubic. At t=0 all terms except 2*p1 vanish, giving p1, and at
	/// t=1 the coefficients cancel to p2, so the curve passes through the control points.
	/// </summary>
	public static float CatmullRom(float p0, float p1, float p2, float p3, float t)
	{
		float tSq = t * t;
		float tCb = tSq * t;
		
		return 0.5f * (2 * p1 + (-p0 + p2) * t + (2 * p0 - 5 * p1 + 4 * p2 - p3) * tSq + (-p0 + 3 * p1 - 3 * p2 + p3) * tCb);
	}

	public static Vector2 CatmullRom(Vector2 p0, Vector2 p1, Vector2 p2, Vector2 p3, float t)
	{
		float tSq = t * t;
		float tCb = tSq * t;
		
		return 0.5f * (2 * p1 + (-p0 + p2) * t + (2 * p0 - 5 * p1 + 4 * p2 - p3) * tSq + (-p0 + 3 * p1 - 3 * p2 + p3) * tCb);
	}
	
	public static Vector3 CatmullRom(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t)
	{
		float tSq = t * t;
		float tCb = tSq * t;
		
		return 0.5f * (2 * p1 + (-p0 + p2) * t + (2 * p0 - 5 * p1 + 4 * p2 - p3) * tSq + (-p0 + 3 * p1 - 3 * p2 + p3) * tCb);
	}
	
	/// <summary>
	/// Term-by-term derivative of the cubic above; the tSq coefficient equals 1.5*(-p0+3p1-3p2+p3).
	/// </summary>
	public static float CatmullRomDerivative(float p0, float p1, float p2, float p3, float t)
	{
		float tSq = t * t;
		
		return 0.5f * (-p0 + p2) 
			 + (2 * p0 - 5 * p1 + 4 * p2 - p3) * t 
			 + (1.5f * (p3 - p0) + 4.5f * (p1 - p2)) * tSq;
	}
	
	public static Vector2 CatmullRomDerivative(Vector2 p0, Vector2 p1, Vector2 p2, Vector2 p3, float t)
	{
		float tSq = t * t;
		
		return 0.5f * (-p0 + p2) 
			 + (2 * p0 - 5 * p1 + 4 * p2 - p3) * t 
			 + (1.5f * (p3 - p0) + 4.5f * (p1 - p2)) * tSq;
	}
	
	public static Vector3 CatmullRomDerivative(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t)
	{
		float tSq = t * t;
		
		return 0.5f * (-p0 + p2) 
			 + (2 * p0 - 5 * p1 + 4 * p2 - p3) * t 
			 + (1.5f * (p3 - p0) + 4.5f * (p1 - p2)) * tSq;
	}

	/// <summary>
	/// Derivative of the tangent formula: a constant plus a term linear in t.
	/// </summary>
	public static Vector3 CatmullRomSecondDerivative(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t)
	{		
		return 3.0f * (p3 - p0 + 3.0f * (p1 - p2)) * t 
			+ (2 * p0 - 5 * p1 + 4 * p2 - p3);
	}
	
	/// <summary>
	/// Output has line.Length*subdivs+1 slots. Each input point is copied exactly to index
	/// k*subdivs, followed by subdivs-1 interpolated samples. The first segment repeats line[0] as
	/// its previous point, and the final slot repeats the last input point. For 3 points with
	/// subdivs 2, the array has 7 entries, and line[0], line[1] and line[2] sit at indices 0, 2 and
	/// 4 and again at 6.
	/// </summary>
	public static Vector2[] CatmullRom(Vector2[] line, int subdivs)
	{
		// allocate array, add 1 for last point which is never subdivided
		if (line == null || line.Length < 1)
			return null;

		Vector2[] points = new Vector2[Mathf.FloorToInt(line.Length * subdivs) + 1];
		float step = 1.0f / subdivs;
		
		// init with extrapolated first and cut off last
		Vector2 p0 = line[0];
		Vector2 p1 = line[0];
		Vector2 p2 = line[Mathf.Min(1, line.Length - 1)];
		Vector2 p3 = line[Mathf.Min(2, line.Length - 1)];
		int curLine = 0;
		int curPoint = 0;
		
		while (curLine < line.Length)
		{
			if (curLine + 2 < line.Length)
			{
				// p3 is only advanced while a real point exists, so near the end the last point is
				// reused as the next neighbour.
				p3 = line[curLine + 2];
			}
			
			int endIndex = curPoint + subdivs;
			points[curPoint++] = line[curLine];
			
			float t = step;
			while (curPoint < endIndex)
			{
				points[curPoint++] = CatmullRom(p0, p1, p2, p3, t);
				t += step;
			}
			
			// Shifts the four-point window one point forward for the next segment.
			p0 = p1;
			p1 = p2;
			p2 = p3;
			curLine++;
		}
		
		points[curPoint] = line[line.Length - 1];
		
		return points;
	}
	
	/// <summary>
	/// Needs at least 2 points and subdivs of 1 or more. Unlike the position version, each segment
	/// samples from t=0, so the first sample of a segment is the tangent at its input point.
	/// </summary>
	public static Vector2[] CatmullRomDerivative(Vector2[] line, int subdivs)
	{
		if (line == null || line.Length < 2 || subdivs < 1)
			return null;
		
		Vector2[] points = new Vector2[Mathf.FloorToInt(line.Length * subdivs) + 1];
		float step = 1.0f / subdivs;
		
		// init with extrapolated first and cut off last
		Vector2 p0 = line[0];
		Vector2 p1 = line[0];
		Vector2 p2 = line[Mathf.Min(1, line.Length - 1)];
		Vector2 p3 = line[Mathf.Min(2, line.Length - 1)];
		int curLine = 0;
		int curPoint = 0;
		float t = 1.0f;
		
		while (curLine < line.Length)
		{
			if (curLine + 2 < line.Length)
			{
				p3 = line[curLine + 2];
			}
			
			int endIndex = curPoint + subdivs;
			t = 0.0f;
			while (curPoint < endIndex)
			{
				points[curPoint++] = CatmullRomDerivative(p0, p1, p2, p3, t);
				t += step;
			}
			
			p0 = p1;
			p1 = p2;
			p2 = p3;
			curLine++;
		}
		
		// The last slot uses the final shifted window with t left at subdivs*step, which is about
		// 1.
		points[curPoint++] = CatmullRomDerivative(p0, p1, p2, p3, t);
		
		return points;
	}
	
	/// <summary>
	/// Cubic ease 3t²-2t³: it maps 0 to 0, 0.5 to 0.5 and 1 to 1, with zero slope at both ends.
	/// </summary>
	public static float SmoothStep(float t)
	{
		return t * t * (3.0f - 2.0f * t);
	}
	
	/// <summary>
	/// Eases in only: the slope is zero at t=0 but reaches 1.5 at t=1. For example, t=0.5 gives
	/// 0.25*2.5*0.5=0.3125.
	/// </summary>
	public static float SmoothStepIn(float t)
	{
		return t * t * (3.0f - t) * 0.5f;
	}
}
