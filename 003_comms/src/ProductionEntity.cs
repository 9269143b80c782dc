/*
 * Adds a ProductionViewComponent to the view object when the building template needs production
 * visuals and none is attached yet.
 */
using UnityEngine;

public class ProductionEntity : EntityComponent
{
    public override void PopulateViewComponents(GameObject go)
    {
        base.PopulateViewComponents(go);

        if (ProductionViewComponent.NeedsProductionVisuals(Entity.TemplateAsBuilding) && go.GetComponent<ProductionViewComponent>() == null)
        {
            go.AddComponent<ProductionViewComponent>();
        }
    }
}
