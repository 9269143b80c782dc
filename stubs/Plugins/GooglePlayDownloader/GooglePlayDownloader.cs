// Stand-in for the Google Play OBB downloader plug-in (GooglePlayDownloader): the game's content
// ships beside the player instead of in an expansion file, so the main expansion file counts as
// present. Paths lie under Application.persistentDataPath.
using System.IO;
using UnityEngine;

public static class GooglePlayDownloader
{
    private const string MainObbName = "main.obb";

    public static string GetExpansionFilePath()
    {
        return Path.Combine(Application.persistentDataPath, "obb");
    }

    // The path of the main expansion file in the given folder; it stands for the content beside the
    // player, which is always there.
    public static string GetMainOBBPath(string expansionFilePath)
    {
        return Path.Combine(expansionFilePath, MainObbName);
    }

    public static string GetPathForSavingOBB()
    {
        return Path.Combine(GetExpansionFilePath(), MainObbName);
    }
}
