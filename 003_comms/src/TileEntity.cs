/*
 * Models one unit or building in the tile simulation as a list of components that it ticks, views,
 * serializes and removes in list order. The constructor builds the standard components, and
 * SetParent attaches the entity to a world and parents every component. From then on Tick advances
 * components and coroutine tasks, scaled by TickRate. Pausing narrows ticking to the components
 * that asked for it and freezes the view projection. Removal is split: Remove marks the entity and
 * fires on-destroy effects, while OnRemoved, run by RemoveImmediately outside the engine tick,
 * notifies components, the owner and listeners.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class TileEntity
{
    // Owner indices of the two sides: the defender is player 0, the attacker player 1.
    public enum Team { Defensive = 0, Offensive = 1 }

    public int CommandInputId;
    public readonly EntityTemplate Template;
    public readonly EntityOwner Owner;
    // The owner of units assumed by the owner of this unit (hacked units)
    public EntityOwner AssumedOwner;
    public TileEntity ParentEntity;
    public CastModifier CastingModifier;

    // Components that when paused, this component should be updated, resume when list empty
    private List<EntityComponent> pausedForComponents;

    public bool DebugSelected;

    public readonly List<EntityComponent> Components = new List<EntityComponent>();

    // Used to disable drawing the view entity without hiding it from the engine.
    public bool ViewRepresentable = true;

    private float _tickRate = 1;
    public float TickRate { get { return _tickRate; } set { _tickRate = value;} }
    
    private readonly List<TileTask> tasks = new List<TileTask>();

    /// <summary>
    /// Both arguments are required, and AssumedOwner starts equal to Owner. Component order here is
    /// tick order: a troop gets FormChange and Technique first, then every entity gets Position,
    /// Status, Effects and Abilities. These components are parented later by SetParent, because
    /// World is still null.
    /// </summary>
    public TileEntity(EntityTemplate template, EntityOwner owner, int id)
    {
        if (template == null)
            throw new Exception("TileEntity constructed with null EntityTemplate.");
        if (owner == null)
            throw new Exception("TileEntity constructed with null EntityOwner.");
        Id = id;
        Template = template;
        AssumedOwner = Owner = owner;
        Position = new EntityPosition();
        Status = new EntityStatus(template);
        Effects = new EntityEffects();
        Abilities = new EntityAbilities();
        if (template is TroopTemplate)
        {
            FormChange = new EntityFormChange();
            AddComponent(FormChange);
            Technique = new EntityTechnique();
            AddComponent(Technique);
        }
        AddComponent(Position);
        AddComponent(Status);
        AddComponent(Effects);
        AddComponent(Abilities);
    }

    // The entity id, or 0 if the id is negative.
    public uint Uid { get { return (uint)(Id >= 0 ? Id : 0); } }
    public int Id { get; private set; }

    public BuildingTemplate TemplateAsBuilding { get { return Template as BuildingTemplate; } }

    public TroopTemplate TemplateAsTroop { get { return Template as TroopTemplate; } }

    public TileWorld World { get; private set; }
    public TileMap Tiles { get { return World.Tiles; } }
    public AbilityCaster Caster { get { return World.AbilitiesCaster; } }
    public EffectsFactory EffectsCaster { get { return World.EffectsCaster; } }

    public EntityPosition Position { get; private set; }
    public EntityStatus Status { get; private set; }
    public EntityEffects Effects { get; private set; }
    public EntityAbilities Abilities { get; private set; }
    public EntityNavigation Navigation { get; private set; }
    public EntityFormChange FormChange { get; private set; }
    public EntityTechnique Technique { get; private set; }
    /// <summary>
    /// Null whenever no navigation component has been added.
    /// </summary>
    public TileEntity TargetEntity { get { return Navigation != null ? Navigation.TargetEntity : null; } }
    
    // A shortcut for position.Center.
    public Vector3 CenterPosition { get { return Position.Center; } }
    // A shortcut for the view position.
    public Vector3 ViewPosition { get { return TileViewUtils.ModelToView(Position.Center); } }

    /// <summary>
    /// While any component holds the entity paused, projection is skipped and the current view
    /// position is returned; otherwise navigation, if present, supplies the position extrapolated
    /// to view time.
    /// </summary>
    public Vector3 ProjectedViewPosition
    {
        get
        {
            if(pausedForComponents != null && pausedForComponents.Count > 0)
            {
                // Return the current position
                return ViewPosition;
            }

            if(Navigation != null)
            {
                return Navigation.GetProjectedViewPosition();
            }
            return ViewPosition;
        }
    }

    public Quaternion ProjectedViewOrientation
    {
        get
        {
            if(Navigation == null || (pausedForComponents != null && pausedForComponents.Count > 0))
            {
                Vector3 viewFacing = TileViewUtils.ModelToView(Position.Facing);
                // A zero facing cannot feed LookRotation, so the all-zero quaternion is returned
                // instead.
                return viewFacing != Vector3.zero ? Quaternion.LookRotation(viewFacing) : new Quaternion(0,0,0,0);
            }

            // Navigation is not null here.
            return Navigation.GetProjectedViewOrientation();
        }
    }

    

    public bool IsRemoved { get; private set; }

    public event Action<TileEntity> Removed;

    public event Action<TileEntity> OnSpawnedEntity;

    /// <summary>
    /// Can run only once; a second call throws. It parents each existing component before telling
    /// the owner about the new entity.
    /// </summary>
    public void SetParent(TileWorld world)
    {
        if (World != null)
            throw new Exception("TileEntity already has parent.");
        World = world;
        var count = Components.Count;
        for (var i = 0; i < count; i++)
        {
            Components[i].SetParent(this);
        }
        Owner.OnOwnedEntityAdded(this);
    }
    
    /// <summary>
    /// Example: TickRate 2 turns a 0.05 step into 0.1. While paused, only the pausing components
    /// advance and tasks wait; otherwise every component ticks in list order, then tasks run.
    /// </summary>
    public void Tick(float deltaTime)
    {
        // Adjust delta time to match sim speed.
        deltaTime *= TickRate;

        if (pausedForComponents != null && pausedForComponents.Count > 0)
        {
            // This loop must be backwards for removal purposes
            for (int i = pausedForComponents.Count - 1; i >= 0; i--)
            {
                pausedForComponents[i].Tick(deltaTime);
            }
        }
        else
        {
            var count = Components.Count;

            for (var i = 0; i < count; i++)
            {
                Components[i]
                            .Tick(deltaTime);
            }

            if (hasTasks)
            {
                // Runs backwards so that RemoveAt on a finished task does not skip the next one; a
                // task is dropped when its Tick returns true.
                for (var i = tasks.Count - 1; i >= 0; i--)
                {
                    var task = tasks[i];
                    if (task.Tick())
                        tasks.RemoveAt(i);
                }
                // Recomputed so that the task loop is skipped once the list empties, until
                // StartTask sets it again.
                hasTasks = tasks.Count > 0;
            }
        }
    }
    
    /// <summary>
    /// Only one navigation is kept: a new one replaces the old, which is told it was removed,
    /// dropped from the list, and loses the tasks whose Parent it is. Components added after
    /// SetParent are parented at once.
    /// </summary>
    public void AddComponent(EntityComponent component)
    {
        Components.Add(component);
        if (component is EntityNavigation)
        {
            if (Navigation != null)
            {
                TileLogger.Log(this, () => { return "Replaced previous navigation " + Navigation + " with " + component; });
                Navigation.OnRemoved();
                Components.Remove(Navigation);
                tasks.RemoveAll(t => t.Parent == Navigation);
            }
            Navigation = component as EntityNavigation;
        }
        if (World != null)
            component.SetParent(this);
    }

    /// <summary>
    /// Returns the first component in list order that is a T or derives from it, or null.
    /// </summary>
    public T FindComponent<T>() where T : EntityComponent
    {
        var count = Components.Count;
        for (var i = 0; i < count; i++)
        {
            var component = Components[i];
            if (component is T)
                return (T)component;
        }
        return null;
    }
    
    /// <summary>
    /// Non-building entities, placeholders and removed entities never match, and a null selector
    /// matches any other building. Each criterion is skipped when it is null, empty or DontCare.
    /// The level range is inclusive: min 3 and max 5 accept effective levels 3, 4 and 5.
    /// </summary>
    public bool Matches(BuildingSelector selector)
    {
        var building = Building;
        if (building == null)
            return false;
        var level = building.EffectiveLevel;

        return !Selectable.Placeholder
               && !IsRemoved
               && (selector == null
                   || ((selector.upgradePath == null
                        || selector.buildingSelectorTO.upgradePath == TemplateAsBuilding.entityTemplateTO.upgradePath)
                       && (selector.underConstruction == BooleanOrDontCare.DontCare
                           || (selector.underConstruction == BooleanOrDontCare.True) == building.WorkInProgress)
                       && (selector.readyToFinish == BooleanOrDontCare.DontCare
                           || (selector.readyToFinish == BooleanOrDontCare.True) == building.CanFinishWork())
                       && (selector.levelRange == null
                           || (level >= selector.levelRange.min && level <= selector.levelRange.max))
                       && (string.IsNullOrEmpty(selector.tag)
                           || Template.tags.Contains(selector.tag))));
    }
    
    /// <summary>
    /// Only the first set field decides: entityId is compared with the id as text, else templateId
    /// with the template id, else the building selector. A null selector matches everything, and a
    /// selector with none of these fields matches nothing.
    /// </summary>
    public bool Matches(EntitySelector selector)
    {
        if (selector == null)
            return true;
        if (!string.IsNullOrEmpty(selector.entityId))
            return selector.entityId == Id.ToString();
        if (!string.IsNullOrEmpty(selector.templateId))
            return selector.templateId == ConfigUtils.GetId(Template);
        if (selector.building != null)
            return Matches(selector.building);
        return false;
    }

    //--------------------------------
    // View
    //--------------------------------
    
    public void PopulateViewComponents(GameObject go)
    {
        // Each component adds its own view parts to the given game object, in list order.
        var count = Components.Count;
        for (var i = 0; i < count; i++)
        {
            Components[i].PopulateViewComponents(go);
        }
    }

    //--------------------------------
    // Serialization
    //--------------------------------

    public void PopulateFromLayoutTO(LayoutEntityTO to)
    {
        // Restores the id from the layout, then lets every component read its own fields from the
        // same record.
        Id = (int)to.id;
        Components.ForEach(c => c.PopulateFromLayoutTO(to));
    }

    public bool CanPopulateLayoutTO()
    {
        // Only live buildings that are not placed on another entity are written to a layout.
        return !IsRemoved
                && Building != null
                && Building.PlacementParent == null;
    }

    public void PopulateToLayoutTO(LayoutEntityTO to)
    {
        // Writes the id as Uid, so a negative id is stored as 0. Type and entityId are set only
        // for troop and building templates; other templates leave them unchanged before the
        // components add their fields.
        to.id = Uid;
        to.owner = Owner.PlayerInfo.Index;

        if (Template is TroopTemplate)
        {
            to.type = LayoutEntityType.Troop;
            to.entityId = (Template as TroopTemplate).id;
        }
        else if (Template is BuildingTemplate)
        {
            to.type = LayoutEntityType.Building;
            to.entityId = (Template as BuildingTemplate).id;
        }

        Components.ForEach(c => c.PopulateToLayoutTO(to));
    }

    //--------------------------------
    // Remove
    //--------------------------------
    
    public void Remove()
    {
        // IsRemoved is set before the on-destroy abilities run, so any Remove call made while they
        // run returns at once. Remove neither takes the entity out of the world list nor calls
        // OnRemoved.
        if (!IsRemoved)
        {
            IsRemoved = true;

            var removalAbilities = GetAbilitiesOnDestroy();
            if (removalAbilities.Count > 0)
            {
                foreach (var aid in removalAbilities)
                {
                    if (aid != null) {
                        // Each ability is cast on the entity itself; null entries are logged and
                        // skipped.
                        Abilities.CastCustomAbilityImmediately(aid, CastData.CreateSelfCast(this));
                    } else {
                        Logger.WarnCh("config", ConfigUtils.GetId(Template) + " contains a null ability in abilitiesOnDestroy");
                    }
                }
            }

            // Damages the stronghold only during an attack, and only for non-wall buildings with a
            // positive defensive value.
            if (World.AttackerState != null && TemplateAsBuilding != null && !EntityConfigUtils.IsWall(Template) &&
                        TemplateAsBuilding.defensiveValue > 0)
            {
                World.DoDamageToStrongholdForDestroyedBuilding();
            }
        }
    }

    public void OnRemoved()
    {
        // Notifies each component, then the owner, then the Removed subscribers, in that order.
        var count = Components.Count;
        for (var i = 0; i < count; i++)
        {
            Components[i].OnRemoved();
        }
        Owner.OnOwnedEntityRemoved(this);
        if (Removed != null)
            Removed(this);
    }

    public void RemoveImmediately()
    {
        // Outside the engine tick, the entity is taken out of the world list and OnRemoved runs.
        // Inside the tick, Remove still marks it removed, but it stays listed and an error is
        // logged.
        if (!IsRemoved)
        {
            Remove();
            if (!World.WithinEngine)
            {
                World.Entities.Entities.Remove(this);
                OnRemoved();
            }
            else
            {
                Logger.ErrorCh("tileworld", 20, "You can not use entity.RemoveImmediately from within Tick().");
            }
        }
    }

    //--------------------------------
    // Tasks
    //--------------------------------
    
    // This isn't pretty, but it saves a pointless loop.
    private bool hasTasks;
    // Should not be called except internally and by tests.
    public TileTask StartTask(System.Collections.IEnumerator enumerator, EntityComponent source)
    {
        var task = new TileTask(this, enumerator, source);
        tasks.Add(task);
        // Setting hasTasks makes the next unpaused Tick walk the task list.
        hasTasks = true;
        return task;
    }
    
    //--------------------------------
    // Tags
    //--------------------------------

    public List<string> Tags
    {
        // Reads the template's tag list until AddTag or RemoveTag creates a per-entity copy; from
        // then on the copy is returned.
        get { return _tags == null ? Template.entityTemplateTO.tags : _tags; }
    }

    public void AddTag(string tag)
    {
        InitLocalTags();
        _tags.Add(tag);
    }

    public void RemoveTag(string tag)
    {
        InitLocalTags();
        _tags.Remove(tag);
    }

    public bool HasAnyOptionalTag(ICollection<string> optionaltags)
    {
        // An absent or empty set of optional tags counts as satisfied; otherwise one shared tag is
        // enough.
        if (optionaltags == null
            || optionaltags.Count == 0)
        {
            return true;
        }

        var mytags = Tags;

        for (var i = mytags.Count - 1; i >= 0; i--)
        {
            if (optionaltags.Contains(mytags[i]))
            {
                return true;
            }
        }

        return false;
    }

    // If the local list hasn't been created yet, copies the list from the config.
    // Developers will want to call this before making changes to this entity's tags list.
    private void InitLocalTags()
    {
        if (_tags == null)
        {
            // Copying keeps this entity's tag edits out of the template's list.
            _tags = new List<string>(Template.tags);
        }
    }
    private List<string> _tags;

    public override string ToString()
    {
        if (Position != null)
        {
            var position = Position.Center;
            // Example: an entity at (3, 4.5, 0) prints its template id, its id and "3.0,4.5", then
            // its hash code in hex. A non-zero z prints the full vector instead.
            return string.Format(
                "[{0}:{1} @ {2} 0x{3:X}]",
                ConfigUtils.GetId(Template),
                Id,
                position.z == 0
                    ? string.Format("{0},{1}", position.x.ToString("0.0"), position.y.ToString("0.0"))
                    : position.ToString(),
                GetHashCode());
        }
        return base.ToString();
    }

    public bool CanDodge()
    {
        return Template.dodgeChance > 0;
    }

    public bool TryDodge(TileEntity projectile)
    {
        // Uses the world's random source, not a local one, with the template's dodge chance.
        return World.Random.Chance(Template.dodgeChance);
    }

    public void ReplaceStatus(EntityStatus status)
    {
        // Swaps only the Status property; the Components list keeps the old status object.
        Status = status;
    }

    public bool IsEnterring()
    {
        var entranceComp = FindComponent<EntityEntrance>();
        // False when the entity has no entrance component.
        return entranceComp != null && entranceComp.IsEnterring();
    }

    public void SpawnedEntity(TileEntity spawn)
    {
        // Raises OnSpawnedEntity with the new entity; without subscribers, nothing happens.
        if (OnSpawnedEntity != null)
        {
            OnSpawnedEntity.Invoke(spawn);
        }
    }

    //----------------------------------
    // Pausing
    //----------------------------------

    public void PauseForComponent(EntityComponent comp)
    {
        if(pausedForComponents == null)
        {
            // Initialize paused comps list
            pausedForComponents = new List<EntityComponent>();
        }

        // A component is listed once however often it pauses. While the list is non-empty, Tick
        // advances only the listed components and the view projection stays frozen.
        if(!pausedForComponents.Contains(comp))
        {
            pausedForComponents.Add(comp);
        }
    }

    public void UnpauseForComponent(EntityComponent comp)
    {
        if (pausedForComponents == null)
        {
            // Initialize paused comps list
            pausedForComponents = new List<EntityComponent>();
        }

        // Unpausing a component that never paused has no effect; normal ticking resumes once the
        // last one unpauses.
        if(pausedForComponents.Contains(comp))
        {
            pausedForComponents.Remove(comp);
        }
    }

    //----------------------------------
    // Misc
    //----------------------------------


    // ViewTimeSinceFrame represents the amount of view time since the last tile frame, which is the amount of
    // time that Projected Position should be considering in its calculation. I.e., tile elements should always
    // be drawn at their exact sim time, not the current view positions which are often later than sim time.
    public float GetViewTimeSinceFrame()
    {
        // Example: Time.time 10.3 and a last tick at 10.2 with TickRate 2 give 0.2 of simulation
        // time.
        var viewTimeSinceFrame = Time.time - World.AppTimeAtTick;
        viewTimeSinceFrame *= TickRate;
        return viewTimeSinceFrame;
    }
    
    /// <summary>
    /// Each lookup goes through the current VariantName, so changing the variant changes which
    /// abilities and effects are returned.
    /// </summary>
    public List<AbilityTemplate> GetAbilities()
    {
        return EntityConfigUtils.GetAbilities(Template, VariantName);
    }

    public List<AbilityTemplate> GetAbilitiesOnDestroy()
    {
        return EntityConfigUtils.GetAbilitiesOnDestroy(Template, VariantName);
    }
    public List<EffectTemplate> GetPassiveEffects()
    {
        return EntityConfigUtils.GetPassiveEffects(Template, VariantName);
    }

    #region Variants

    public event Action<EntityVariantTemplate> OnVariantChanged;

    public string VariantName
    {
        get
        {
            return variantName;
        }
        set
        {
            // A non-empty name that the template does not define is rejected with a warning, and
            // the old variant is kept; null or empty is accepted. Each accepted assignment, even
            // of the same name, raises OnVariantChanged with the resolved Variant.
            if (!string.IsNullOrEmpty(value) && EntityConfigUtils.GetVariant(Template, value) == null)
            {
                Logger.Warn(string.Format("Variant '{0}' cannot be found. Doing nothing.", value));
            }
            else
            {
                variantName = value;
                if (OnVariantChanged != null)
                {
                    OnVariantChanged.Invoke(Variant);
                }
            }
        }
    }
    private string variantName;

    public EntityVariantTemplate Variant
    {
        get { return EntityConfigUtils.GetVariant(Template, VariantName); }
    }
    #endregion

	public EntityBuilding Building
	{
		get
		{
			// Caches the first EntityBuilding found. A null result is not cached, so entities
			// without one search again on every access.
			if (_building == null)
				_building = FindComponent<EntityBuilding>();
			return _building;
		}
	}
	private EntityBuilding _building;

	public EntitySelectable Selectable
	{
		get
		{
			// Uses the same lazy cache as Building, for the selectable component.
			if (_selectable == null)
				_selectable = FindComponent<EntitySelectable>();
			return _selectable;
		}
	}
	private EntitySelectable _selectable;

	public bool Targetable
	{
		get
		{
			// Requires the entity not to be removed, its targetable health to be positive, and its
			// navigation, when present, to report it targetable.
			return !IsRemoved
                && Status.TargetableHealth > 0
				&& (Navigation == null || Navigation.IsTargetable());
		}
	}

    /// <summary>
    /// Seeds System.Random with the id plus a value taken from the owner's Clide, so the same
    /// entity and owner give the same seed and the same number from 0 to 49999.
    /// </summary>
    public int GetSingleDeterministicRandomNumberForView()
    {
        int intForUid = Id;

        if (Owner != null && Owner.PlayerInfo != null)
        {
            string clide = Owner.PlayerInfo.Clide != null ? Owner.PlayerInfo.Clide : "OFFLINE";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            int count = 0;
            // Keeps only hex digits and stops after the seventh, so the parsed value fits in an
            // int. Example: "a1b2-c3d4e5" yields "a1b2c3d", which is parsed as 0xA1B2C3D.
            foreach (char ch in clide)
            {
                if (ch >= '0' && ch <= '9' || ch >= 'A' && ch <= 'F' || ch >= 'a' && ch <= 'f')
                {
                    sb.Append(ch);
                    if (++count > 6)
                    {
                        break;
                    }
                }
            }

            int clideInt = 0;
            // If parsing fails, TryParse leaves clideInt at 0, and only the id seeds the
            // generator.
            int.TryParse(sb.ToString(),
                          System.Globalization.NumberStyles.HexNumber,
                          null,
                          out clideInt);

            intForUid += clideInt;
        }

        System.Random randomForUid = new System.Random (intForUid);
        return randomForUid.Next (0, 50000);
    }

    public ShuttleTemplate ShuttleTemplate { get; set; }
    public int ShotsFired { get; set; }

    bool? isWall = null;
    public bool IsWall ()
    {
        // Computed on the first call and cached; non-building entities are never walls.
        if (!isWall.HasValue)
        {
            isWall = TemplateAsBuilding != null && EntityConfigUtils.IsWall(TemplateAsBuilding);
        }
        return isWall.Value;
    }
}
