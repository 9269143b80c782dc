/// <summary>
/// Deterministic random numbers (xorshift128): every instance starts from the same state, so a
/// battle and its replay draw the same sequence. State can be saved and restored.
/// </summary>
public class SARandom
{
	static readonly int[] InitialState = { 123456789, 362436069, 521288629, 88675123 };

	int x, y, z, w;

	public SARandom()
	{
		State = InitialState;
	}

	/// <summary>
	/// A copy of the four state words.
	/// </summary>
	public int[] State
	{
		get { return new[] { x, y, z, w }; }
		set
		{
			x = value[0];
			y = value[1];
			z = value[2];
			w = value[3];
		}
	}

	protected virtual int GetNext()
	{
		unchecked
		{
			uint t = (uint)x ^ ((uint)x << 11);
			x = y;
			y = z;
			z = w;
			w = (int)(((uint)w ^ ((uint)w >> 19)) ^ (t ^ (t >> 8)));
			return w;
		}
	}

	/// <summary>
	/// A number from min up to but not including max (min when the range is empty).
	/// </summary>
	public int Range(int min, int max)
	{
		if (max <= min)
		{
			return min;
		}
		return min + (int)((uint)GetNext() % (uint)(max - min));
	}

	/// <summary>
	/// A number from min up to max.
	/// </summary>
	public float Range(float min, float max)
	{
		return min + GetFloat() * (max - min);
	}

	/// <summary>
	/// A number from 0 up to but not including 1.
	/// </summary>
	public float GetFloat()
	{
		return (GetNext() & 0xFFFFFF) / 16777216f;
	}

	/// <summary>
	/// True with the given probability (0..1).
	/// </summary>
	public bool Chance(float probability)
	{
		return GetFloat() < probability;
	}
}
