/*
 * Builds the sync request: it reads the device's Android id through the Unity Java bridge as the
 * tracking id and attaches a two-letter country code and the tutorial group override. The country
 * code comes from device settings, or is derived from the locale key and stored back into device
 * settings so later calls reuse it.
 */
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using UnityEngine;

namespace comms
{
    public class SyncCommand : WolfServiceCommand
    {
        /// <summary>
        /// Copied into the sync request as is; it stays 0 unless a caller sets it.
        /// </summary>
        public int overrideTutorialGroup;
        
        public SyncCommand()
        {
        }

        protected override void Execute(WolfServiceReq req)
        {
            // Tracking Id
            AdsTrackingId adstrackingid = new AdsTrackingId();
            adstrackingid.idType = AdsIdType.Undefined;
            adstrackingid.id = string.Empty;            
            adstrackingid.id = GetAndroidAdID();
            adstrackingid.idType = AdsIdType.ADID;

            // Build Sync request
            req.type = ReqRepType.Sync;
            req.reqSync = new ReqSync()
            {
                overrideTutorialGroup = overrideTutorialGroup,
                countryCode = GetCountryCode2LetterIso3166(),
                trackingId = adstrackingid
            };
        }

        // either from the DeviceSettings or try to get it from the language code
        public static string GetCountryCode2LetterIso3166()
        {
            // A locale key "en_US" splits to "US", passes the two-character limit and is stored as
            // "us". A key without an underscore is used whole.
            if (string.IsNullOrEmpty(DeviceSettings.Country))
            {
                string localeKey = LocaleKeyMap.GetLocale();
                if (localeKey == null)
                {
                    return null;
                }
                // remove the language from the locale
                if (localeKey.IndexOf('_') >= 0)
                {
                    var splits = localeKey.Split('_');
                    localeKey = splits[splits.Length - 1];
                }
                // A result longer than two characters is not taken as a country. Null is returned
                // without storing anything, so the next call tries the locale again.
                if (localeKey.Length > 2)
                {
                    return null;
                }
                DeviceSettings.Country = localeKey.ToLower();
            }
            return DeviceSettings.Country;
        }
        
        // Ad ID get
        private static string GetAndroidAdID()
        {
            // Walks UnityPlayer.currentActivity to its content resolver and reads the android_id
            // secure setting, which needs the Android Java bridge at run time.
            AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = up.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaObject contentResolver = currentActivity.Call<AndroidJavaObject>("getContentResolver");
            AndroidJavaClass secure = new AndroidJavaClass("android.provider.Settings$Secure");
            return secure.CallStatic<string>("getString", contentResolver, "android_id");
        }

        private static string GetAppleIDFA()
        {
            return string.Empty;
            
        }
    }
}
