/*
 * Downloads the main expansion file over HTTP when no local copy is found, saves it to the
 * expansion path, then asks Android to relaunch the game through a restarter activity. Load is a
 * coroutine: CheckForObbOnStart decides whether anything needs downloading. If it does, a WWW
 * request is polled every 0.2 seconds and progress is reported. Failures go to onError, or to the
 * log when no handler is given. Only after the bytes are written does the restart run.
 */
using System;
using System.IO;
using System.Collections;
using UnityEngine;

public static class ObbLoader
{
    public static IEnumerator Load(Action<float> onProgress, Action<string> onError)
    {
        // The download is skipped whenever CheckForObbOnStart reports an existing main file path.
        if (CheckForObbOnStart())
            yield break;

        string mainPath = "https://assets.example/obb/main.1015007509.com.example.game.obb";

        WWW www = null;

        try
        {
            www = new WWW(mainPath);
        }
        catch (Exception e)
        {
            if (onError != null)
                onError(e.Message);
            else
                Debug.LogError(e.Message);

            yield break;
        }

        // The wait comes before each report, so progress is reported at most every 0.2 seconds.
        while (www == null || !www.isDone)
        {
            yield return new WaitForSeconds(0.2f);

            if (www != null)
                onProgress(www.progress);
        }

        if (www.error != null)
        {
            Debug.Log("www load obb error: " + www.error);

            if (onError != null)
                onError(www.error);
            else
                Debug.LogError(www.error);

            yield break;
        }
        else
        {
            // The target directory is created first because File.WriteAllBytes does not create
            // missing directories.
            Directory.CreateDirectory(GooglePlayDownloader.GetExpansionFilePath());
            byte[] bytes = www.bytes;

            // A null or zero-length response counts as a failure, so no empty file is written and
            // no restart happens.
            if (bytes != null && bytes.Length > 0)
                File.WriteAllBytes(GooglePlayDownloader.GetPathForSavingOBB(), bytes);
            else
            {
                Debug.Log("load obb: Bytes were null");

                if (onError != null)
                    onError("load obb: Bytes were null");
                else
                    Debug.LogError("load obb: Bytes were null");

                yield break;
            }
        }

        // The restart runs only after the expansion file was saved.
        yield return new WaitForSeconds(1.0f);

        // restart
        RestartGameAfterOBBDownload();
        yield return new WaitForSeconds(1.0f);
    }

    private static void RestartGameAfterOBBDownload()
    {
        using (AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        { 
            AndroidJavaObject currentActivity = up.GetStatic<AndroidJavaObject>("currentActivity");

            AndroidJavaClass restarterActivity = new AndroidJavaClass("com.torvinex.unity3d.obb_downloader.ObbDownloaderGameRestarterActivity");
            AndroidJavaObject intent = new AndroidJavaObject("android.content.Intent", currentActivity, restarterActivity);

            // This value matches Android's Intent.FLAG_ACTIVITY_NO_ANIMATION.
            int FlagActivityNoAnimation = 0x10000;

            intent.Call<AndroidJavaObject>("addFlags", FlagActivityNoAnimation);

            currentActivity.Call("startActivity", intent);

            // Any Java exception left pending by startActivity is printed and cleared, so it does
            // not leak into later JNI calls.
            if (AndroidJNI.ExceptionOccurred() != IntPtr.Zero)
            {
                AndroidJNI.ExceptionDescribe();
                AndroidJNI.ExceptionClear();
            }
        }
    }

    private static bool CheckForObbOnStart()
    {
        if (string.IsNullOrEmpty("https://assets.example/obb/main.1015007509.com.example.game.obb"))
            return true;

        Debug.Log("Start Preloading Obb");

        string expPath = GooglePlayDownloader.GetExpansionFilePath();
        Debug.Log("Exp path: " + expPath);

        string mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
        Debug.Log("Main path: " + mainPath);

        // True means GetMainOBBPath returned a path, and Load then ends without downloading.
        return (mainPath != null);
    }
}
