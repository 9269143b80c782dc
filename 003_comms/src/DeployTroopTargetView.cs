/*
 * Static target marker: Create loads the overlay, gives it a fixed 3.2 radius and places it once
 * at the given model position. Update is overridden empty, so the base per-frame update never
 * moves it afterwards.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class DeployTroopTargetView : DeployRadiusView
{
    protected override void Update()
    {
    }

    public static DeployTroopTargetView Create(Vector2 position)
    {
        // The 2D position is lifted to model space with z set to 0. The method returns null if the
        // prefab does not load.
        Vector3 modelPos = new Vector3(position.x, position.y, 0.0f);
        GameObject prefab = ResourceLoader.Instance.LoadInto(WorldView.Current.transform, Config.WorldConfig.deployTargetRadius, Vector3.zero);
        DeployTroopTargetView result = null;

        if (prefab)
        {
            result = prefab.GetComponent<DeployTroopTargetView>();
        }

        if (result)
        {
            result.SetRange(3.2f);
            result.UpdatePosition(modelPos, true);
        }

        return result;
    }
}
