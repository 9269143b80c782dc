/*
 * Overlay for dragging a new troop template onto the battlefield. Each pointer position is snapped
 * to a nearby deployable tile for that troop and the overlay is tinted by validity. A
 * TroopEntranceVisualiser previews the entrance at the snapped point. Create loads the prefab and,
 * when given a template, SetTroop fixes a 2.5 radius; Deployed also posts the troop's deploy
 * sound.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class DeployTroopRadiusView : DeployRadiusView
{
    private TroopEntranceVisualiser visualiser = null;

    /// <summary>
    /// Sentinel start value so the first snapped position that differs from it counts as a change.
    /// </summary>
    private Vector3 lastPoint = new Vector3(-1, -1, 0);

    TroopTemplate troop;

    public void SetTroop(TroopTemplate troopTemplate)
    {
        troop = troopTemplate;
        SetRange(2.5f);
		// Runs the inherited per-frame update at once instead of waiting for the next frame.
		Update();
    }

    protected override void UpdatePosition(Vector3 worldPoint, bool valid)
    {
        // The visualiser is hidden while the touch is over UI and shown otherwise. This runs even
        // before a troop is set.
        if (RootUI.IsTouchBlockedByUI(false) == true)
        {
            if (visualiser != null)
            {
                visualiser.Hide();
            }
        }
        else if (visualiser != null)
        {
            visualiser.Show();
        }

        if (troop == null)
        {
            return;
        }

        Vector3 pos = worldPoint;

        // The pointer is truncated to whole tiles, so (3.7, 5.2) searches near (3, 5). With no
        // deployable tile the position turns invalid and pos keeps the raw point.
        var searchPoint = TileWorld.Primary.Inputs.GetDeployablePositionNear((int)pos.x, (int)pos.y, troop);
        valid &= searchPoint.HasValue;
        if (searchPoint.HasValue == true)
        {
            pos.x = searchPoint.Value.x;
            pos.y = searchPoint.Value.y;
        }

        // The base overlay gets the raw pointer, while the visualiser below gets the snapped tile.
        base.UpdatePosition(worldPoint, valid);

        SetColor(valid ? Color.white : new Color(0.5f, 0.5f, 0.5f, 0.6f));

        // lastPoint updates on invalid positions too, but the visualiser is only created or moved
        // on a valid one.
        if (lastPoint != pos)
        {
            lastPoint = pos;
            if (valid == true)
            {
                UpdateVisualisation(lastPoint);
            }
        }
    }

    private void UpdateVisualisation(Vector3 pos)
    {
        if (visualiser == null)
        {
            GameObject prefab = ResourceLoader.Instance.Load(Config.UIConfig.troopEntranceVisualiser) as GameObject;
            if (prefab != null)
            {
                GameObject spawnedPrefab = Instantiate(prefab) as GameObject;
                visualiser = spawnedPrefab.GetComponent<TroopEntranceVisualiser>();
                visualiser.SetTroopTemplate(troop);
                visualiser.SetDeployPosition(pos);
            }
        }
        else
        {
            visualiser.SetDeployPosition(pos);
        }
    }

    public override void Cancelled()
    {
        if (visualiser != null)
        {
            visualiser.Cancelled();
        }

        base.Cancelled();
    }

    public override void Deployed()
    {
        if (visualiser != null)
        {
            visualiser.Deployed();
        }

        TriggerSoundEvent();

        base.Deployed();
    }

    /// <summary>
    /// Returns null if loading fails. With a null template the view is returned without a troop,
    /// and UpdatePosition then stops early.
    /// </summary>
    public static DeployTroopRadiusView Create(TroopTemplate troopTemplate)
    {
        GameObject prefab = ResourceLoader.Instance.LoadInto(WorldView.Current.transform, Config.WorldConfig.deployTroopRadius, Vector3.zero);
        DeployTroopRadiusView result = prefab ? prefab.GetComponent<DeployTroopRadiusView>() : null;
        if (result && troopTemplate != null)
        {
            result.SetTroop(troopTemplate);
        }

        return result;
    }

    private void TriggerSoundEvent()
    {
        if (troop != null)
        {
            string eventString = TroopUtils.GetTroopDeploySoundEvent(troop);
            // Posts nothing when the troop has no deploy sound event.
            if (!string.IsNullOrEmpty(eventString))
            {
                Sound.PostEvent(eventString);
            }
        }
    }
}
