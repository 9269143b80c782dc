/*
 * Sets up entities for the canvas world. It runs the battle setup first and then adds harvest,
 * blacksmith, portal and bridge components by building type. Troops get canvas navigation in place
 * of the battle choice, and layouts are saved with buildings only unless the caller passes its own
 * filter.
 */
using System;
using com.torvinex.wolf.config;

public class CanvasEntityFactory : BattleEntityFactory
{
    public CanvasEntityFactory()
    {
    }

    public override void SetupEntity(TileEntity entity, ShuttleTemplate shuttle = null)
    {
        // The base runs first, so a producing building carries both its ProductionEntity and the
        // ResourceHarvestEntity added here.
        base.SetupEntity(entity, shuttle);

        if (entity.Template is BuildingTemplate)
        {
            BuildingTemplate template = entity.TemplateAsBuilding;

            if (template.productionResourcePerSec > 0)
            {
                entity.AddComponent(new ResourceHarvestEntity());
            }
            if (template.type == BuildingType.TroopUpgrade)
            {
                entity.AddComponent(new EntityBlacksmith());
            }
            else if (template.type == BuildingType.AlliancePortal)
            {
                entity.AddComponent(new EntityAlliancePortal());
            }
            else if (template.type == BuildingType.SpaceBridge)
            {
                entity.AddComponent(new SpaceBridgeEntity());
            }
        }
    }

    /// <summary>
    /// Replaces the battle choice of navigation. A shuttle troop gets shuttle navigation but no
    /// troop deployer. Without a shuttle, a troop with no upgradePath gets DroneNav, and any other
    /// gets canvas navigation plus a form-change component.
    /// </summary>
    protected override void AddTroopNav(TileEntity entity, ShuttleTemplate shuttle)
    {
        if (shuttle != null)
        {
            ShuttleNavigation nav = new ShuttleNavigation();
            entity.AddComponent(nav);
            nav.SetShuttle(shuttle);
            entity.ShuttleTemplate = shuttle;
        }
        else if (entity.TemplateAsTroop.upgradePath == null)
        {
            entity.AddComponent(new DroneNav());
        }
        else
        {
            entity.AddComponent(new CanvasTroopNav());
            entity.AddComponent(new EntityCanvasChangeForm());
        }
    }

    /// <summary>
    /// Unlike the battle factory, no building type is skipped when a layout is loaded.
    /// </summary>
    protected override bool ShouldIgnoreBuilding(BuildingTemplate template)
    {
        return false;
    }

    public bool ShouldIncludeEntityInLayoutTO(TileEntity entity)
    {
        return entity.Template is BuildingTemplate;
    }

    public override VillageLayoutTO PopulateLayoutTO(Func<TileEntity, bool> includePredicate = null)
    {
        // A predicate passed by the caller wins; otherwise only buildings are saved.
        return base.PopulateLayoutTO(includePredicate ?? ShouldIncludeEntityInLayoutTO);
    }
}
