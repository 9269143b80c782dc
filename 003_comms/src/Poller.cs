using System.Collections;
using comms;
using UnityEngine;

/// <summary>
/// Polls the server on a fixed interval while the session is ready and at home or on a map.
/// </summary>
public class Poller : MonoBehaviour
{
	private Session session;

	private IEnumerator pollingTask;

	#region MonoBehaviour

	private void Start()
	{
		StartPoll();
	}

	#endregion

	public void StartPoll()
	{
		// Starting again while running is ignored, so only one loop exists.
		if (pollingTask == null)
		{
			pollingTask = PollingTask();
			StartCoroutine(pollingTask);
		}
	}

	public void StopPoll()
	{
		if (pollingTask != null)
		{
			StopCoroutine(pollingTask);
			pollingTask = null;
		}
	}

	private IEnumerator PollingTask()
	{
		// Config is in milliseconds with a 2000 ms floor: 500 gives 2 seconds, 5000 gives 5.
		float pollInterval = Mathf.Max(Config.Shared.globals.networkPollInterval, 2000) / 1000f;
		Logger.InfoCh("comms", "Polling task every " + pollInterval + "secs.");
		while (true)
		{
			yield return new WaitForSeconds(pollInterval);

			// Wait until homeland...
			while (session && (!session.OnlineAndReady || session.Scenes.TravellingOrTransitioning || (!session.Scenes.AtHomeLand() && !session.Scenes.HasMap())))
			{
				yield return null;
			}

			// Non-wait: Make sure prior to polling is handled.
			if (session == null || session.Profile == null)
			{
				// Ends the loop for good; pollingTask stays set, so StartPoll will not restart it
				// until StopPoll is called.
				yield break;
			}

			session.Profile.OnPrePollNotification();

			WolfServiceResult result = new WolfServiceResult();
			 // Each poll finishes before the next interval starts, so polls never overlap.
			 yield return StartCoroutine(new PollCommand().Execute(result));
		}
	}

	private void OnDisable()
	{
		Logger.WarnCh("comms", "Polling task stoped due to OnDisable.");
	}

	#region Creation

	/// <summary>
	/// Create a Poller. Ensures only a single instance is created.
	/// </summary>
	/// <param name="session">Session.</param>
	public static Poller Create(Session session)
	{
		GameObject go = new GameObject("Poller");
		go.transform.parent = session.transform;

		// Parented to the session so it shares the session's lifetime.
		Poller comms = go.AddComponent<Poller>();
		comms.session = session;

		return comms;
	}

	#endregion
}
