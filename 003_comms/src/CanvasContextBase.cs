using UnityEngine;
using com.torvinex.wolf.config;
using System;

/// <summary>
/// Base class for the building context panels. Subclasses must call base.Populate so CurrentEntity
/// and buildingTemplate are set.
/// </summary>
public abstract class CanvasContextBase : MonoBehaviour
{

    /// <summary>
    /// Fires when this Context UI ends.
    /// </summary>
    public event Action Ended;

    protected TileEntity CurrentEntity;
    protected BuildingTemplate buildingTemplate;

    /// <summary>
    /// The entity must not be null, because its template is read straight away.
    /// </summary>
    public virtual void Populate(TileEntity entity)
    {
        CurrentEntity = entity;
        buildingTemplate = entity.TemplateAsBuilding;
    }

    /// <summary>
    /// Called when there's no longer anything to show (so the Context UI should deactivate/hide)
    /// </summary>
    protected virtual void End()
    {
        if (Ended != null)
        {
            Ended();
        }
    }

    /// <summary>
    /// Returns false when there is no inner step to go back to.
    /// </summary>
    public virtual bool TryGoBack()
    {
        return false;
    }
}
