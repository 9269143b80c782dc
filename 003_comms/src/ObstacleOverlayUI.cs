/*
 * Loads the obstacle overlay prefab, adds it to the current world view's overlay UI and makes it
 * track the given entity. Returns null when the prefab or the world view is missing; if the add
 * fails, it logs an error and returns that null.
 */
using UnityEngine;

public class ObstacleOverlayUI : WorldTrackingUI
{
    public static ObstacleOverlayUI Create(TileEntity entity)
    {
        UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.obstacleOverlay);
        if(prefab && WorldView.Current)
        {
            var ui = WorldView.Current.AddOverlayUiPrefab<ObstacleOverlayUI>(prefab);
            if (ui != null)
            {
                ui.Track(entity);
            }
            else
            {
                Logger.Error(SALogging.LogMask.UI, "No ObstacleOverlay.");
            }

            return ui;
        }
        else
        {
            return null;
        }
    }
}
