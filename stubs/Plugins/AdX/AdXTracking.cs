// Stand-in for the AdX tracking plug-in (AdXTracking): app opens and events are recorded nowhere.
// Nothing throws.
public class AdXTracking
{
    public static void reportAppOpen(string clientId, string appleId)
    {
    }

    public static void SendAdXEvent(string clientId, string eventName, string data, string currency)
    {
    }
}
