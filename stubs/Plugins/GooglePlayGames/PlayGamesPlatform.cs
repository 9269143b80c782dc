// Stand-in for the Google Play Games plug-in (GooglePlayGames.PlayGamesPlatform): a social platform
// with no Google Play behind it. Its user is never signed in: sign-in answers false, achievement
// progress is not reported (false) and there are no achievement descriptions. Nothing throws.
using System;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        private sealed class SignedOutUser : ILocalUser
        {
            public string id
            {
                get { return string.Empty; }
            }

            public bool authenticated
            {
                get { return false; }
            }

            public void Authenticate(Action<bool> callback)
            {
                if (callback != null)
                {
                    callback(false);
                }
            }
        }

        private static PlayGamesPlatform instance;

        private readonly ILocalUser user = new SignedOutUser();

        public static bool DebugLogEnabled { get; set; }

        public static PlayGamesPlatform Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PlayGamesPlatform();
                }
                return instance;
            }
        }

        public ILocalUser localUser
        {
            get { return user; }
        }

        public void Authenticate(Action<bool> callback)
        {
            user.Authenticate(callback);
        }

        public void SignOut()
        {
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (callback != null)
            {
                callback(false);
            }
        }

        public void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
        {
            if (callback != null)
            {
                callback(new IAchievementDescription[0]);
            }
        }
    }
}
