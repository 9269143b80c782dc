// Stand-in for the Facebook SDK for Unity (Facebook.Unity): there is no Facebook here. Init
// completes, nobody is ever logged in (a login attempt answers "not logged in"), app events are
// recorded nowhere. Nothing throws.
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public delegate void FacebookDelegate<T>(T result);

    public interface ILoginResult
    {
    }

    public class AccessToken
    {
        // Nobody is logged in, so there is no current token.
        public static AccessToken CurrentAccessToken { get; private set; }

        public string UserId { get; private set; }
    }

    public sealed class FB
    {
        private sealed class NotLoggedIn : ILoginResult
        {
        }

        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn
        {
            get { return AccessToken.CurrentAccessToken != null; }
        }

        public static void Init(InitDelegate onInitComplete = null)
        {
            IsInitialized = true;
            if (onInitComplete != null)
            {
                onInitComplete();
            }
        }

        public static void ActivateApp()
        {
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            if (callback != null)
            {
                callback(new NotLoggedIn());
            }
        }

        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null)
        {
        }

        public static void LogPurchase(float logPurchase, string currency = null, Dictionary<string, object> parameters = null)
        {
        }
    }
}
