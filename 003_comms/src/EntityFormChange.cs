/*
 * Switches an entity between its main and alternate forms. Each switch raises ChangedForm, starts
 * a pause timer taken from the template, and removes the effects cast by the last alternate form.
 * Switching to the alternate form then self-casts the template's effects. Tick counts the timer
 * down and unpauses the entity when it expires.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class EntityFormChange : EntityComponent
{
    public event Action<FormChangeTemplate, bool /*toAlt*/, bool /* forTechnique */, bool /* ForEntrance */> ChangedForm;
    float formChangeTimer;

    public bool CanChangeForm { get; set; }
    
    /// <summary>
    /// Holds the effects cast by the most recent switch to the alternate form, so the next switch
    /// can remove exactly those.
    /// </summary>
    List<EntityEffect> effects;

    public EntityFormChange(){}

    public void ChangeForm(FormChangeTemplate template, bool toAltForm, bool forTechnique, bool forEntrance)
    {
        // CanChangeForm starts false, so no switch happens and no event fires until it is enabled.
        if (!CanChangeForm)
        {
            return;
        }

        if (ChangedForm != null)
        {
            ChangedForm(template, toAltForm, forTechnique, forEntrance);
        }

        if (toAltForm)
        {
            formChangeTimer = template.ChangeToAltPauseTime;
        }
        else
        {
            formChangeTimer = template.ChangeToMainPauseTime;
        }

        // An entrance switch still sets the timer, but it does not pause the entity.
        if (formChangeTimer > 0 && !forEntrance)
        {
            Entity.PauseForComponent(this);
        }

        // Old effects are removed in both directions; switching to the main form only removes
        // them.
        RemoveEffects();

        if (toAltForm)
        {
            AddEffects(template);
        }
    }

    void RemoveEffects()
    {
        if (effects != null)
        {
            foreach (var eff in effects)
            {
                Entity.Effects.RemoveEffect(eff);
            }
        }
        effects = null;
    }
    void AddEffects(FormChangeTemplate template)
    {
        effects = new List<EntityEffect>();
        if (template != null && template.effects != null)
        {
            foreach (var eff in template.effects)
            {
                var castEffects = Entity.EffectsCaster.SelfCast(Entity, eff);
                if (castEffects != null)
                {
                    effects.AddRange(castEffects);
                }
            }
        }
    }

    public override void Tick(float deltaTime)
    {
        base.Tick(deltaTime);

        if (formChangeTimer > 0)
        {
            formChangeTimer -= deltaTime;
            // For example, a 1.5 s pause with ticks of 1.0 and 0.6 goes to 0.5 and then to -0.1,
            // which unpauses the entity.
            if (formChangeTimer <= 0)
            {
                Entity.UnpauseForComponent(this);
            }
        }
    }
}
