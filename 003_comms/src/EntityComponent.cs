/*
 * Base class for the parts that make up a TileEntity. SetParent binds a component to one entity,
 * and the shortcut properties below then forward through that entity or its world. Tick, the view
 * and layout hooks, and OnRemoved do nothing here and are meant to be overridden. StartTask runs a
 * coroutine on the parent entity and tags it with this component.
 */
using System;
using System.Collections;
using com.torvinex.wolf.config;
using UnityEngine;


public abstract class EntityComponent
{
    TileEntity _entity;

    public TileEntity Entity { get { return _entity; } }
    /// <summary>
    /// These forwarding properties dereference _entity, so reading them before SetParent throws a
    /// NullReferenceException.
    /// </summary>
    public EntityTemplate Template { get { return _entity.Template; } }
    /// <summary>
    /// The "as" casts return null when the template is of another kind, so callers must null-check.
    /// </summary>
    public BuildingTemplate TemplateAsBuilding { get { return Template as BuildingTemplate; } }
    public TroopTemplate TemplateAsTroop { get { return Template as TroopTemplate; } }
    public TileWorld World { get { return _entity.World; } }
    public AbilityCaster Caster { get { return World.AbilitiesCaster; } }
    public EffectsFactory EffectsCaster { get { return World.EffectsCaster; } }
    public TileMap Tiles { get { return _entity.Tiles; } }
    public EntityPosition Position { get { return _entity.Position; } }
    public EntityStatus Status { get { return Entity.Status; } }
    public EntityEffects Effects { get { return Entity.Effects; } }
    public EntityAbilities Abilities { get { return Entity.Abilities; } }
    public EntityOwner Owner { get { return Entity.Owner; } }
    public EntityOwner AssumedOwner { get { return Entity.AssumedOwner; } }
    public EntityNavigation Navigation { get { return Entity.Navigation; } }
    public EntityBuilding Building { get { return Entity.Building; } }

    public Vector3 CenterPosition
    {
        get { return Position.Center; }
    }

    public virtual TileEntity TargetEntity
    {
        get
        {
            var nav = Navigation;
            // Components without navigation have no target and yield null rather than throwing.
            return nav != null ? nav.TargetEntity : null;
        }
    }

    public virtual bool Busy
    {
        get
        {
            return Status.Busy;
        }
    }

    public virtual void SetParent(TileEntity parent)
    {
        // Setting the same parent again is allowed; only a switch to a different entity is
        // rejected.
        if (_entity != null && _entity != parent)
        {
            throw new Exception("Component already has parent. " + this);
        }

        _entity = parent;
    }

    public virtual void Tick(float deltaTime) { }

    public virtual void PopulateViewComponents(GameObject go) {}
    public virtual void PopulateFromLayoutTO(LayoutEntityTO to) { }
    public virtual void PopulateToLayoutTO(LayoutEntityTO to) { }

    public virtual void OnRemoved() { }
    public TileTask StartTask(IEnumerator enumerator)
    {
        return _entity.StartTask(enumerator, this);
    }

    public override string ToString()
    {
        if (_entity != null && Template != null)
        {
            // Produces the component type name, template id and entity id in brackets.
            return string.Format("[{0} {1}:{2}]", GetType().Name, ConfigUtils.GetId(Template), _entity != null ? _entity.Id.ToString() : "?");
        }
        else
        {
            // Falls back to the default type name when no parent or template is bound yet.
            return base.ToString();
        }
    }
}
