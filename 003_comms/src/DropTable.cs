using System;
using System.Collections.Generic;

/// <summary>
/// Picks at most one entry at random: each entry's chance, in percent, comes from the weight
/// function. With chances adding up to less than 100, nothing may be picked.
/// </summary>
public class DropTable<T>
{
	public const int Total = 100;

	readonly List<T> entries;
	readonly Func<T, int> chance;

	public DropTable(IEnumerable<T> entries, Func<T, int> chance)
	{
		this.entries = new List<T>(entries);
		this.chance = chance;
	}

	/// <summary>
	/// The picked entry, or default(T) when the roll falls past every chance.
	/// </summary>
	public T Evaluate()
	{
		int roll = UnityEngine.Random.Range(0, Total);
		int cumulative = 0;
		foreach (var entry in entries)
		{
			cumulative += Math.Max(0, chance(entry));
			if (roll < cumulative)
			{
				return entry;
			}
		}
		return default(T);
	}
}
