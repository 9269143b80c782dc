/*
 * Interface for movement strategies: the owner calls Init with an entity, sets a technique and
 * targets, then calls Drive each tick and reads projected view positions.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public abstract class VehicleSubNavigation
{
    public abstract void Init(TileEntity entity);
    public abstract bool Drive(float deltaTime);
    public abstract void SetTechnique(TechniqueTemplate tech);
    public abstract Vector3 GetProjectedViewPosition(float deltaTime);
    public abstract void SetTargetPosition(Vector3 pos);
    public abstract void AppendTargetPosition(Vector3 pos);
    public abstract void CutPathAtCurrent();
    public abstract bool HasReachedEndOfPath();
}
