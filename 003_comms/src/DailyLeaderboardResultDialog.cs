/*
 * Shows or clears a status label as the daily leaderboard loader finishes, passing empty text on
 * success and the translated "offline" text on failure.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class DailyLeaderboardResultDialog : BaseDialog
{
    public DailyLeaderboardLoader Loader;

    public UILabel LoadingScreen;

    public void Awake()
    {
        // The handlers are attached in Awake, before any load result can arrive.
        Loader.Loaded += delegate
        {
            PopulateUtil.Activate(LoadingScreen, string.Empty);
        };
        Loader.Failed += delegate
        {
            PopulateUtil.Activate(LoadingScreen, Lang.Tran("offline"));
        };
    }
}
