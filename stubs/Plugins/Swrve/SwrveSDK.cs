// Stand-in for the Swrve analytics SDK (SwrveSDK, Swrve.SwrveConfig, SwrveLog): Init marks the SDK
// initialised; events, purchases and user properties are recorded nowhere and nothing is sent.
// Nothing throws.
using System.Collections.Generic;
using UnityEngine;

namespace Swrve
{
    public class SwrveConfig
    {
        public string UserId;
        public string AppVersion;
        public bool AutoDownloadCampaignsAndResources;
        public bool PushNotificationEnabled;
        public bool TalkEnabled;
    }
}

public static class SwrveLog
{
    public static bool Verbose;
}

public class SwrveSDK
{
    public bool Initialised { get; private set; }

    public void Init(MonoBehaviour container, int appId, string apiKey, Swrve.SwrveConfig config)
    {
        Initialised = true;
    }

    public void OnSwrvePause()
    {
    }

    public void OnSwrveResume()
    {
    }

    public void OnSwrveDestroy()
    {
        Initialised = false;
    }

    public void NamedEvent(string name, Dictionary<string, string> payload = null)
    {
    }

    public void Purchase(string item, string currency, int cost, int quantity)
    {
    }

    public void Iap(int quantity, string productId, double productPrice, string currency)
    {
    }

    public void UserUpdate(Dictionary<string, string> attributes)
    {
    }

    public void SendQueuedEvents()
    {
    }

    public void RegistrationIdReceived(string registrationId)
    {
    }
}
