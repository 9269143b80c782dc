/*
 * Keeps a tile world's canvas context and display in step with the player's state. Editor
 * edit-mode and selection events rebuild a MyCanvasContext, which describes a single selected
 * building and is pushed to the session while this world is primary. Gains of capped resources, or
 * storage cap changes, flag a redistribution of raidable resources that runs on the next Tick.
 * Tick also places the profile's first shuttle at the first building that provides shuttles,
 * either flying back from battle or already landed. Promotion, or becoming visible to the
 * defensive owner's profile, clears the shuttles so they are placed again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;
using Object = UnityEngine.Object;

public class CanvasDirector : TileWorldComponent
{
    public MyCanvasContext context { get; private set; }

    /// <summary>
    /// Starts true so resources are distributed on the first Tick.
    /// </summary>
    private bool resourceInvalidated = true;
    private bool returnedFromBattleMap;
    /// <summary>
    /// Starts true so the context is built on the first Tick; promotion sets it again.
    /// </summary>
    private bool needsToUpdateContext = true;

    /// <summary>
    /// Null means the shuttles still need placing. Tick sets it to an empty list before starting
    /// setup, so setup starts once per reset.
    /// </summary>
    private List<TileEntity> shuttles;

    public CanvasDirector() { }

    public override void SetWorld(TileWorld world)
    {
        base.SetWorld(world);
        
        Owners.UserOwner.ResourceGained += HandleResourceGained;
        Owners.UserOwner.StorageCapChanged += HandleStorageCapChanged;
    }

    public override void InitialEntitiesPopulated() { }

    public override void OnPromotedToPrimaryWorld()
    {
        var editor = World.Editor;

        if (editor != null)
        {
            // Editor handlers are added on each promotion and removed on demotion.
            editor.EditModeChanged += UpdateClientContext;
            editor.SelectionsChanged += UpdateClientContext;
        }
        else
        {
            Logger.WarnCh("actions", "Failed to find world editor component on world");
        }

        // Removing the placed shuttles and nulling the list makes the next Tick place them again.
        if (shuttles != null)
        {
            foreach (var s in shuttles)
            {
                s.Remove();
            }
            shuttles = null;
        }

        needsToUpdateContext = true;
    }

    public void HandleVisibilityChange(bool visible)
    {
        // Only when the world becomes visible to the profile that owns its defensive side. The
        // battle-return flag is read, which decides how SetupShuttles shows the shuttle, and the
        // shuttles are reset for placement.
        if (visible && Session.HasProfile && Session.Instance.Profile.Clide == World.DefensiveOwner.PlayerInfo.Clide)
        {
            returnedFromBattleMap = Session.Instance.CollectReturnFromBattleMap();

            if (shuttles != null)
            {
                foreach (var s in shuttles)
                {
                    s.Remove();
                }
                shuttles = null;
            }
        }
    }

    /// <summary>
    /// Adapter for the edit-mode event. The bool is ignored, and EditMode is reread from the
    /// editor.
    /// </summary>
    private void UpdateClientContext(bool editmode)
    {
        UpdateClientContext();
    }

    private void UpdateClientContext()
    {
        // Created once and reused; demotion clears it.
        if (context == null) {
            context = MyCanvasContext.CreateAndPopulate(Config.Shared, new ClientContextTO {
                    MyCanvasContext = new com.torvinex.wolf.config.MyCanvasContextTO()
                }
            );
        }

        var editor = World.Editor;
        if (editor != null)
        {
            // A building selector is set only when exactly one entity is selected and it is a
            // building. Its level range is a single value, with min and max both set to the
            // effective level.
            var selectable = editor.Selections != null && editor.Selections.Count == 1 && editor.Selections[0].TemplateAsBuilding != null ? editor.Selections[0] : null;
            if (selectable != null) {
                context.selected = BooleanOrDontCare.True;
                context.buildingSelectedTest = BuildingSelector.CreateAndPopulate(Config.Shared, new BuildingSelectorTO {
                    levelRange = new IntRangeTO {
                        min = selectable.Building.EffectiveLevel, 
                        max = selectable.Building.EffectiveLevel
                    },

                    underConstruction = selectable.Building.WorkInProgress 
                                      ? BooleanOrDontCare.True
                                      : BooleanOrDontCare.False,

                    upgradePath = selectable.Template.entityTemplateTO.upgradePath
                });
            } else {
                context.selected = BooleanOrDontCare.False;
                context.buildingSelectedTest = null;
            }

            context.editMode = editor.EditMode;
        }

        // Pushed even without an editor, with whatever selection state the context already holds.
        Session.Instance.Context.PushContext(context);
        needsToUpdateContext = false;
    }

    public override void OnDemotedFromPrimaryWorld()
    {
        // Handlers and the session context are removed only when a context exists and the session
        // still exists; the field is cleared either way.
        if (context != null && Session.Exists) {
            WorldEditor editor = World.Editor;

            if (editor != null)
            {
                editor.EditModeChanged -= UpdateClientContext;
                editor.SelectionsChanged -= UpdateClientContext;
            }

            Session.Instance.Context.RemoveContext(context);
        }

        context = null;
    }

    private void HandleStorageCapChanged()
    {
        resourceInvalidated = true;
    }

    private void HandleResourceGained(ResourceType type, int change)
    {
        // Only resource types with a capped template trigger redistribution.
        var resource = Config.Shared.resourceTemplates.FirstOrDefault(t => t.type == type && t.capped);
        if (resource != null)
        resourceInvalidated = true;
    }

    public override void Tick(float deltaTme)
    {
        base.Tick(deltaTme);

        if(needsToUpdateContext)
            UpdateClientContext();

        if (resourceInvalidated)
        {
            DistributeResource();
        }

        // If no building provides shuttles, the list stays empty and non-null, so the search is
        // not repeated until the shuttles are reset.
        if (shuttles == null) {
            shuttles = new List<TileEntity>();

            var hangarEntity = World.Entities.Entities.Find(e =>
                e.TemplateAsBuilding != null && e.TemplateAsBuilding.providesShuttles != null &&
                e.TemplateAsBuilding.providesShuttles.Count > 0);

            if (hangarEntity != null) {
                hangarEntity.Position.StartTask(SetupShuttles(hangarEntity));
            }
        }
    }

    private IEnumerator SetupShuttles(TileEntity hangarEntity) {
        // A task started before the world was shown again finds the list reset: the next Tick
        // starts a new one.
        if (shuttles == null) {
            yield break;
        }
        // Only the profile's first shuttle is placed.
        var troopShuttles = Session.Instance.Profile.Troops.GetShuttles();

        if (troopShuttles.Count > 0) {
            var troopShuttle = troopShuttles[0];
            var landingPosition = hangarEntity.CenterPosition;

            // Reuses an existing shuttle entity for that template before creating one.
            var shuttleEntity = World.Entities.FindShuttle(troopShuttle.template);

            if (shuttleEntity == null) {
                shuttleEntity = World.Entities.CreateShuttle(troopShuttle.template);
            }

            shuttles.Add(shuttleEntity);

            var shuttleNavigation = shuttleEntity.FindComponent<ShuttleNavigation>();
            shuttleNavigation.SetLandingPosition(landingPosition);

            // After a battle the shuttle is set to ReturningFromBattle and the task yields 0.25f.
            // Otherwise it is set landed and placed at the hangar centre at once.
            if (returnedFromBattleMap) {
                shuttleNavigation.SetState(ShuttleNavigation.State.ReturningFromBattle);

                yield return 0.25f;
            } else {
                shuttleNavigation.SetState(ShuttleNavigation.State.LandedAtHome);
                shuttleEntity.Position.SetCenterPosition(landingPosition);
            }

            landingPosition += new Vector3(0, -4, 0);
        }
    }

    void DistributeResource()
    {
        // Cleared first, so a defender without a profile is not retried until the next
        // invalidation.
        resourceInvalidated = false;
        PlayerProfile targetProfile = World.DefensiveOwner.PlayerInfo.Profile;

        if (targetProfile != null)
        {
	        foreach (ResourceTemplate resourceTemplate in Config.Shared.resourceTemplates)
	        {
                if (resourceTemplate.raidable)
                {
                    // Each raidable type is spread across the world using the defender profile's
                    // current amount.
                    ResourceDistributionUtils.Distribute(World, resourceTemplate.type, targetProfile.Resources.Get(resourceTemplate.type));
                }
            }
        }
    }
}
