using System;
using System.Collections.Generic;
using System.Text;

using JsonFx.Json;

// This is a utility class designed to send a user fingerprint to Hive via analytics.
// Currently this only implements Android and IOS is design-only.
// It can be fairly simply extended to support other things if requrired.
public static class UserFingerPrintingUtils
{

    // Currently cached advertising id, if we can't get it then it is left empty (normal for online)
    private static String advertisingId = String.Empty;

    // Currently stored ad tracking limited. On iOS should always be false because we are unable to retrieve this value
    // without an IDFA. On Android it could be true if no underlying identity is currently available.
    private static Boolean adTrackingLimited = false;

	public static void SendFingerPrint()
    {
		if (String.IsNullOrEmpty (advertisingId))
        {
			RequestAdvertisingIdentifier();
		} else {
			ActuallySendFingerPrint();
		}
	}
	
	// There is an optional init for this, but there may be some use in getting the ID in advance so the API remains
	// relatively simple. It returns nothing because you can't retrieve this identifier from the platform synchronously.
	// Use the existing callback for notification.
	private static void RequestAdvertisingIdentifier()
    {
        Logger.InfoCh( "analytics", "Requesting advertising identifier..." );
		AndroidIdentity.GetInstance().OnRecieveAdvertisingId += OnRecieveAdvertisingId;
		AndroidIdentity.GetInstance().RequestAdvertisingId();
	}
	
	private static void OnRecieveAdvertisingId(string id, bool limited)
    {
        Logger.InfoCh( "analytics", "Recieved advertising identifier '" + id + "' and " + (limited ? "ad tracking IS limited" : "ad tracking is NOT limited") + "." );
		advertisingId = id;
		adTrackingLimited = limited;
		AndroidIdentity.GetInstance().OnRecieveAdvertisingId -= OnRecieveAdvertisingId;
		ActuallySendFingerPrint();
	}


	private static string GetClide()
    {
        String clide = null;
        if (Session.HasProfile) {
            clide = Session.Instance.Profile.Clide;
        }

		return clide;
	}
	
	private static string GetGoogleId()
    {
		return WolfSocial.GetGooglePlayId();
	}
	
	private static string GetGameCentreId()
    {
		return WolfSocial.GetGameCenterId();
	}

    private static string GetFacebookId()
    {
        return WolfSocial.GetFacebookId();
    }

    private static string GetDeviceToken()
    {
		String deviceToken = null;
		if (UniqueDevice.GetAdvertisingTrackingEnabled())
        {
			deviceToken = UniqueDevice.GetAdvertisingId();
		}

		return deviceToken;
	}

	private static String GetAdvertisingId()
    {
		return advertisingId;
	}

    private static void ActuallySendFingerPrint()
    {
        var EventData = new Dictionary<String, string>()
        {
            { "idfa", GetAdvertisingId() },
            { "ad_tracking_limited", adTrackingLimited.ToString() },
#if UNITY_IPHONE
            {"idfv", UniqueDevice.GetIfv()},
            {"skadnetwork_id", SkadNetworkData.GetSkadNetworkIdentifierForClide(Session.Instance.Profile.Clide)},
#elif UNITY_ANDROID
            { "cinta", UniqueDevice.GetCinta() },
#endif
            // These values may change but we have to send them anyway
            { "clide", GetClide() },
            { "facebook_id", MakeSafeForJson( GetFacebookId() ) },
            { "google_id", MakeSafeForJson( GetGoogleId() ) },
            { "game_centre_id",  MakeSafeForJson(GetGameCentreId())},
            { "device_token", GetDeviceToken() }
        };

        Logger.InfoCh( "analytics", "User Fingerprint " + JsonWriter.Serialize( EventData ) );
        Analytics.TrackEvent( "user_fingerprint", EventData );
    }

    static string MakeSafeForJson(string value)
    {
        if (!String.IsNullOrEmpty(value))
        {
            Boolean containsSurrogates = false;
            StringBuilder json = new StringBuilder();
            foreach (Char cur in value)
            {
                if (Char.IsSurrogate(cur))
                {
                    json.Append('?');
                    containsSurrogates = true;
                }
                else
                {
                    json.Append(cur);
                }
            }

            if (containsSurrogates) {
                Logger.WarnCh( "analytics", "User Fingerprint would have contained surrogate characters, so they were replaced to make it safe." );
            }

            return json.ToString();
        }
        return value;
    }
}
