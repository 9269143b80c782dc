using UnityEngine;

/// <summary>
/// Releases a spawned effect when it is done: at DestroyInSecs (a Time.time deadline) when set,
/// else once none of its particle systems is alive (at most MaxLifetime seconds). A pooled effect
/// goes back to its pool, any other is destroyed; the releaser then removes itself, so a reused
/// instance starts without it.
/// </summary>
public class VFXAutoReleaser : MonoBehaviour
{
	private const float MaxLifetime = 10f;

	/// <summary>Time.time at which to release; 0 waits for the particles.</summary>
	public float DestroyInSecs = 0f;

	private float startTime;
	private ParticleSystem[] particles;

	private void Start()
	{
		startTime = Time.time;
		particles = GetComponentsInChildren<ParticleSystem>();
	}

	private void Update()
	{
		bool done;
		if (DestroyInSecs > 0f)
		{
			done = Time.time >= DestroyInSecs;
		}
		else
		{
			done = Time.time - startTime >= MaxLifetime || !AnyAlive();
		}

		if (done)
		{
			Release();
		}
	}

	private bool AnyAlive()
	{
		if (particles == null)
		{
			return false;
		}
		foreach (ParticleSystem particle in particles)
		{
			if (particle != null && particle.IsAlive())
			{
				return true;
			}
		}
		return false;
	}

	private void Release()
	{
		Destroy(this);

		Model model = GetComponent<Model>();
		PooledObject pooled = GetComponent<PooledObject>();
		if (model != null)
		{
			model.Release();
		}
		else if (pooled != null)
		{
			pooled.Release();
		}
		else
		{
			Destroy(gameObject);
		}
	}
}
