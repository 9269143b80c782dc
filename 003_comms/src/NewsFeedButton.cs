/*
 * Holds the thumbnail texture widget a news feed button displays.
 */
using UnityEngine;
using com.torvinex.wolf.newsconfig;

public class NewsFeedButton : MonoBehaviour
{
    public UITexture Thumbnail;
}
