/*
 * Gives each new battle entity its components, chosen from its template. Buildings get components
 * for their mana, charges, storage, production, builders, path blocking and outpost role. Troops
 * get navigation, entrance and form-change parts, and projectiles get a projectile component.
 * Create in EntityFactory calls SetupEntity on each entity it makes, and subclasses change troop
 * navigation through AddTroopNav.
 */
using System;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;

public class BattleEntityFactory : EntityFactory
{
    public BattleEntityFactory()
    {
    }

    public override void SetupEntity(TileEntity entity, ShuttleTemplate shuttle = null)
    {
        // Auto-casting is turned off for every entity in a peaceful setup.
        entity.Abilities.CanAutoCast = !Setup.IsPeaceful;

        if (entity.Template is BuildingTemplate)
        {
            BuildingTemplate template = entity.TemplateAsBuilding;

            entity.AddComponent(new EntityBuilding());
            if (template.mana > 0)
            {
                entity.AddComponent(new ManaStorage(template.mana));
            }
            if (template.charges.Count > 0)
            {
                entity.AddComponent(new EntityBuildingCharges());
            }
            // Only walls wider than one tile get the large-wall component.
            if (template.tags.Contains("wall") && template.width > 1)
            {
                entity.AddComponent(new EntityLargeWall());
            }
            // A building with at least one ability gets defence navigation; every other building
            // gets plain navigation.
            if (entity.GetAbilities().Count > 0)
            {
                entity.AddComponent(new EntityNavBuildingDefence());
            }
            else
            {
                entity.AddComponent(new EntityNavigation());
            }
            if (template.resourceStorageAmount > 0)
            {
                entity.AddComponent(new EntityResourceStorage());
            }
            if (template.productionResourcePerSec > 0f)
            {
                entity.AddComponent(new ProductionEntity());
            }
            if (template.providesBuilder > 0)
            {
                entity.AddComponent(new DronePadEntity());
            }
            // A path-blocking building becomes a nav obstacle only when the repath range feature
            // value is above zero; at zero or below it gets none.
            if (EntityConfigUtils.ObscuresPathFinding(template))
            {
                int r = GameFeatures.Instance.Battle_WallRepathfindRange;
                if (r > 0)
                {
                    entity.AddComponent(new EntityNavObstacle(r));
                }
            }
            if (EntityConfigUtils.GetBuildingType(template) == BuildingType.TroopOutpost)
            {
                entity.AddComponent(new TroopAssignableBuilding());
            }

            // Due to the auto cloaking - seems that it's better to always add EntitySelectable.
            entity.AddComponent(new EntitySelectable());
        }

        // This is a separate check from the building one; the projectile branch runs only when the
        // template is not a troop.
        if (entity.Template is TroopTemplate)
        {
            AddTroopNav(entity, shuttle);

            if (entity.TemplateAsTroop.entrance != null)
            {
                entity.AddComponent(new EntityEntrance());
            }
            if (EntityConfigUtils.GetTechnique(entity.TemplateAsTroop) != null)
            {
                entity.AddComponent(new EntityCanvasChangeForm());
            }
        }
        else if (entity.Template is ProjectileTemplate)
        {
            entity.AddComponent(new EntityProjectile());
        }

    }

    /// <summary>
    /// Picks troop movement. A shuttle takes precedence: the troop gets shuttle navigation and a
    /// deployer, both given the shuttle, and the shuttle is kept on the entity. Without a shuttle,
    /// a troop with speed 0 gets no navigation. A moving troop with flightHeight above 0 flies, and
    /// any other moving troop gets RobotNav.
    /// </summary>
    protected virtual void AddTroopNav(TileEntity entity, ShuttleTemplate shuttle)
    {
        if (shuttle != null)
        {
            ShuttleNavigation nav = new ShuttleNavigation();
            entity.AddComponent(nav);
            nav.SetShuttle(shuttle);

            ShuttleTroopDeployer deploy = new ShuttleTroopDeployer();
            entity.AddComponent(deploy);
            deploy.SetShuttle(shuttle);

            entity.ShuttleTemplate = shuttle;
        }
        else if (entity.Template.speed > 0f)
        {
            TroopTemplate troopTemplate = entity.TemplateAsTroop;
            if (troopTemplate.flightHeight > 0f)
            {
                entity.AddComponent(new EntityFlyerNavigation());
            }
            else
            {
                entity.AddComponent(new RobotNav());
            }
        }
    }

    /// <summary>
    /// Buildings of undefined type are left out when a layout is loaded.
    /// </summary>
    protected override bool ShouldIgnoreBuilding(BuildingTemplate template)
    {
        return EntityConfigUtils.GetBuildingType(template) == BuildingType.UndefinedBuildingType;
    }
}
