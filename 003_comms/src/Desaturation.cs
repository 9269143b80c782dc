using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The greyscale camera effect shown over the world (e.g. while the world is paused or lost). Every
/// camera carrying it turns it on and off together through SetDesaturationEnabled; a camera that
/// appears later starts in the current state.
/// </summary>
public class Desaturation : MonoBehaviour
{
	private static readonly List<Desaturation> instances = new List<Desaturation>();
	private static bool desaturated;

	public static void SetDesaturationEnabled(bool enable)
	{
		desaturated = enable;
		instances.RemoveAll(d => d == null);
		foreach (Desaturation instance in instances)
		{
			instance.enabled = enable;
		}
	}

	private void Awake()
	{
		instances.Add(this);
		enabled = desaturated;
	}

	private void OnDestroy()
	{
		instances.Remove(this);
	}
}
