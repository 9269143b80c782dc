/*
 * Base class for navigation that carries out a technique. Subclasses override the start, end,
 * completion and target hooks. The stored technique and level let CreateCastData attach that
 * level's modifier to every cast.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public abstract class TechniqueNavigation : EntityNavigation
{
    private int techniqueLevel;
    private TechniqueTemplate technique;

    public virtual bool IsComplete()
    {
        return false;
    }

    /// <summary>
    /// The base version only records the technique, so an override has to call it for
    /// CreateCastData to apply modifiers.
    /// </summary>
    public virtual void StartTechnique(Vector2 targetPosition, TechniqueTemplate technique)
    {
        this.technique = technique;
    }

    public virtual void EndTechnique()
    {

    }

    /// <summary>
    /// By default the target is the target entity's centre, or null when there is no target entity.
    /// </summary>
    public virtual Vector3? GetTechniqueTarget()
    {
        if (this.TargetEntity != null)
        {
            return this.TargetEntity.CenterPosition;
        }

        return null;
    }

    public void SetTechniqueLevel(int techLevel)
    {
        this.techniqueLevel = techLevel;
    }

    /// <summary>
    /// The modifier is only set when a technique is stored and its level template has one;
    /// otherwise CastData keeps the value its constructor gave it.
    /// </summary>
    protected CastData CreateCastData(TileEntity producer, TileEntity target, Vector3 pos)
    {
        CastData castData = new CastData(producer, target, pos);

        if (this.technique != null)
        {
            var techLevel = EntityConfigUtils.GetTechniqueLevelTemplate(technique, techniqueLevel);
            if (techLevel != null && techLevel.modifier != null)
            {
                castData.Modifier = techLevel.modifier;
            }
        }

        return castData;
    }

    protected CastData CreateCastData(TileEntity producer, TileEntity target, Vector3 pos, Vector3 offset)
    {
        CastData castData = new CastData(producer, target, pos, offset);

        if (this.technique != null)
        {
            var techLevel = EntityConfigUtils.GetTechniqueLevelTemplate(technique, techniqueLevel);
            if (techLevel != null && techLevel.modifier != null)
            {
                castData.Modifier = techLevel.modifier;
            }
        }

        return castData;
    }
}
