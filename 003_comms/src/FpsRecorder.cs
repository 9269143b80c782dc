using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Measures the frame rate over each period of real time (ReportPeriod seconds) and reports the
/// average to analytics (performance.track.fps). App creates it once; it lives for the whole run.
/// </summary>
public class FpsRecorder : MonoBehaviour
{
	public float ReportPeriod = 60f;

	float periodStart;
	int frames;

	void Start()
	{
		periodStart = Time.realtimeSinceStartup;
		frames = 0;
	}

	void Update()
	{
		frames++;
		float now = Time.realtimeSinceStartup;
		float elapsed = now - periodStart;
		if (elapsed >= ReportPeriod)
		{
			float fps = frames / elapsed;
			Analytics.TrackEvent(Analytics.Events.PERFORMANCE_TRACK_FPS, new Dictionary<string, string>
			{
				{ "fps", fps.ToString("F1", CultureInfo.InvariantCulture) },
				{ "lod", LODUtils.ToString(WolfDevice.GeneralLOD) },
			});
			periodStart = now;
			frames = 0;
		}
	}
}
