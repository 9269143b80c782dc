/*
 * Keeps a spaceship button at a model position taken from the HUD config and rescales it each
 * frame by camera height. It hides while the primary world's editor is in edit mode and opens the
 * team screen when its child box collider is clicked. Its rooster symbol gets a formula that
 * counts the troops ready to level up.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class SpaceshipOverlay : MonoBehaviour
{
    public RoosterSymbol Rooster;
    private WorldEditor wEditor;

    private void Start()
    {
     
        var tileWorld = TileWorld.Primary;
        if (tileWorld != null && tileWorld.Editor != null)
        {
            // The editor is kept so OnDestroy can unsubscribe, and the direct call applies the
            // current edit mode without waiting for a change.
            this.wEditor = tileWorld.Editor;
            this.wEditor.EditModeChanged += this.HandleEditModeChanged;
            this.HandleEditModeChanged(this.wEditor.EditMode);
        }

        var boxCollider = GetComponentInChildren<BoxCollider>();
        if (boxCollider)
        {
            // Only the first BoxCollider found among the children gets the click handler.
            boxCollider.gameObject.AddComponent<ButtonSymbolMessage>().OnClickAction = this.HandleClicked;
        }
    }

    private void OnEnable()
    {
        if (this.Rooster != null)
        {
            this.Rooster.SetRoosterFormula(this.RoosterFormula);
        }
    }

    /// <summary>
    /// Counts troop entries that are unlocked, have an upgrade path, and have effective XP at least
    /// equal to the xpRequired of the level one above the template's level. Returns 0 when there is
    /// no profile or troop data.
    /// </summary>
    private int RoosterFormula()
    {
        var profile = Session.Instance.Profile;
        if (profile != null)
        {
            var troops = profile.Troops;
            if (troops != null)
            {
                int result = 0;
                foreach (var entry in troops.GetTroopLevels())
                {
                    var troopTemplate = Config.Shared.GetTroopById(entry.troopId);
                    if (troopTemplate != null)
                    {
                        var upgradePath = troopTemplate.upgradePath;
                        if (upgradePath != null && !TroopUtils.IsLocked(entry))
                        {
                            var new_level = TroopUtils.GetTroopLevel(upgradePath, troopTemplate.level + 1);
                            if (new_level != null && TroopUtils.GetEffectiveXp(entry) >= new_level.xpRequired)
                            {
                                result++;
                            }
                        }
                    }
                }
                return result;
            }
        }
        return 0;
    }

    private Vector3 GetPosition()
    {
        Vector2f vector2f = Config.Shared.uiConfig.canvasHudConfig.spaceshipButton;
        // The config x and y become model x and y at a fixed height of 5 before they are converted
        // to view space.
        return TileViewUtils.ModelToView(new Vector3((float)vector2f.x, (float)vector2f.y, 5f));
    }

    private void LateUpdate()
    {
        UpdateTrack();
    }

    private void UpdateTrack()
    {
        if (WorldView.Current)
        {
            base.transform.position = TileViewUtils.UIPositionFromWorldView(GetPosition(), base.transform);
            // Scale is inversely proportional to camera height: a height of 40 gives 0.5 and a
            // height of 10 gives 2.
            base.transform.localScale = Vector3.one * (20f / WorldView.Current.Camera.CameraHeight);
        }
    }

    private void HandleEditModeChanged(bool editMode)
    {
        // The Unity null check skips the handler when the object is already destroyed but still
        // subscribed.
        if (this)
        {
            base.gameObject.SetActive(!editMode);
        }
    }

    protected virtual void OnDestroy()
    {
        if (this.wEditor != null)
        {
            this.wEditor.EditModeChanged -= this.HandleEditModeChanged;
        }
    }

    public void HandleClicked()
    {
        Session.Instance.Scenes.GoToTeamScreen();
    }
}
