/*
 * Attaches a SpaceBridgeViewComponent to each view object populated for the entity.
 */
using UnityEngine;

public class SpaceBridgeEntity : EntityComponent
{
    public override void PopulateViewComponents(GameObject go)
    {
        base.PopulateViewComponents(go);
        go.AddComponent<SpaceBridgeViewComponent>();
    }
}
