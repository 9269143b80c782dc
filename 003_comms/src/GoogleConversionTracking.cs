/*
 * Sends a one-time startup conversion report on Android by looking up Unity's current activity
 * through the JNI bridge and calling a static Java reporter method with it. Editor runs and
 * repeated calls return early, and each failed lookup logs to the analytics channel and stops.
 */
using UnityEngine;

public class GoogleConversionTracking
{
	private const string CONVERSION_ID = "YOUR_CONVERSION_ID";

	/// <summary>
	/// Set only after the Java call, so an early return on a failed lookup lets a later call try
	/// again.
	/// </summary>
	private static bool alreadyTracked = false;
	
	public static void TrackStartup()
	{
		if ( alreadyTracked || Application.isEditor )
		{
			return;
		}
		
		
		AndroidJavaClass player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		if ( player == null )
		{
			Logger.ErrorCh("analytics", "Failed to find UnityPlayer class in java");
			return;
		}
		
		AndroidJavaObject activity = player.GetStatic<AndroidJavaObject>("currentActivity");
		if ( activity == null )
		{
			Logger.ErrorCh("analytics", "Failed to get UnityPlayer currentActivity in java");
			return;
		}
		
		AndroidJavaClass reportClass = new AndroidJavaClass("com.google.ads.conversiontracking.DoubleClickConversionReporter");
		if ( reportClass == null )
		{
			Logger.ErrorCh("analytics", "Failed to get DoubleClickConversionReporter class in java");
			return;
		}
		
		// The arguments are passed positionally to the Java method, so their order and types must
		// match its signature.
		reportClass.CallStatic("reportWithConversionId",activity, CONVERSION_ID, null, null, false);
		Logger.InfoCh("analytics", "Called DoubleClickConversionReporter.reportWithConversionId in java with code " + CONVERSION_ID);

		alreadyTracked = true;
	}
}
