using System;
using UnityEngine;

/// <summary>
/// Identifiers of this device and install: the Android advertising id (from Google Play services,
/// read once) and the install's login token (cinta).
/// </summary>
public static class UniqueDevice
{
	static bool advertisingInfoRead;
	static string advertisingId;
	static bool limitAdTracking;

	/// <summary>
	/// The advertising id, or null when the device gives none.
	/// </summary>
	public static string GetAdvertisingId()
	{
		ReadAdvertisingInfo();
		return advertisingId;
	}

	/// <summary>
	/// False when the player has limited ad tracking, or no advertising id is available.
	/// </summary>
	public static bool GetAdvertisingTrackingEnabled()
	{
		ReadAdvertisingInfo();
		return !limitAdTracking && !string.IsNullOrEmpty(advertisingId);
	}

	public static string GetCinta()
	{
		return AuthSettings.Instance.Cinta;
	}

	static void ReadAdvertisingInfo()
	{
		if (advertisingInfoRead)
		{
			return;
		}
		advertisingInfoRead = true;
		if (Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		try
		{
			using (var player = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			using (var client = new AndroidJavaClass("com.google.android.gms.ads.identifier.AdvertisingIdClient"))
			{
				AndroidJavaObject activity = player.GetStatic<AndroidJavaObject>("currentActivity");
				AndroidJavaObject info = client.CallStatic<AndroidJavaObject>("getAdvertisingIdInfo", activity);
				if (info != null)
				{
					advertisingId = info.Call<string>("getId");
					limitAdTracking = info.Call<bool>("isLimitAdTrackingEnabled");
				}
			}
		}
		catch (Exception e)
		{
			Logger.WarnCh(LogChannels.Plugins, "Failed to read the advertising id:", e.Message);
		}
	}
}
