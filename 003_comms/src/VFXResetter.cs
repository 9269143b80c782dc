using UnityEngine;

/// <summary>
/// Restarts a pooled effect's particle systems each time the instance is taken from the pool
/// (enabled) and stops them when it goes back (disabled), so a reused effect plays from the start.
/// </summary>
public class VFXResetter : MonoBehaviour
{
	private void OnEnable()
	{
		foreach (ParticleSystem particle in GetComponentsInChildren<ParticleSystem>())
		{
			particle.enableEmission = true;
			particle.Play();
		}
	}

	private void OnDisable()
	{
		foreach (ParticleSystem particle in GetComponentsInChildren<ParticleSystem>(true))
		{
			particle.Stop();
		}
	}
}
