// Stand-in for the Unity engine (Social and UnityEngine.SocialPlatforms): no platform is signed
// in; authentication answers false.
using System;

namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
        string id { get; }
    }

    public interface ILocalUser : IUserProfile
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface IAchievementDescription
    {
        string id { get; set; }
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback);
    }
}

namespace UnityEngine
{
    using UnityEngine.SocialPlatforms;

    public static class Social
    {
        sealed class NoUser : ILocalUser
        {
            public string id { get { return string.Empty; } }
            public bool authenticated { get { return false; } }
            /// <summary>
            /// The callback always gets false here; Unity hands it the result of the platform's
            /// sign-in attempt.
            /// </summary>
            public void Authenticate(Action<bool> callback) { if (callback != null) callback(false); }
        }

        static readonly ILocalUser s_User = new NoUser();

        public static ILocalUser localUser { get { return s_User; } }
    }
}
