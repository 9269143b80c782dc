// Stand-in for the Adjust SDK (com.adjust.sdk): a component with no tracker behind it. Events and
// revenue are recorded nowhere and no response ever comes back, so a response delegate is never
// called. Nothing throws.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.adjust.sdk
{
    public class Adjust : MonoBehaviour
    {
        public static void setResponseDelegate(Action<ResponseData> responseDelegate, string sceneName = "Adjust")
        {
        }

        public static void trackEvent(string eventToken, Dictionary<string, string> parameters = null)
        {
        }

        public static void trackRevenue(double cents, string eventToken = null, Dictionary<string, string> parameters = null)
        {
        }
    }

    public class ResponseData
    {
        public bool? success;
    }

    public class AdjustUtil
    {
        public enum LogLevel
        {
            Info,
        }
    }
}
