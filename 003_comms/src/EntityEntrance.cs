/*
 * Plays a troop's entrance. StartEntrance only records the start point. On the next Tick,
 * DoStartEntrance swaps in an EntranceNavigation, switches the troop to its alternate form and
 * turns off auto-cast. Once that navigation reports completion, EndEntrance puts the previous
 * navigation back, gives it the entrance's follow-up target, restores the form and auto-cast, and
 * queues the post-entrance ability.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class EntityEntrance : EntityComponent
{
    EntityNavigation prevNavigation;
    EntranceNavigation entranceNavigation;
    bool couldAutoCast;
    /// <summary>
    /// Holds a value only between StartEntrance and the Tick that consumes it.
    /// </summary>
    Vector2? queuedStartEntrance;

    public EntityEntrance()
    {
    }

    public void StartEntrance(float x, float y)
    {
        queuedStartEntrance = new Vector2(x,y);
    }

    public void DoStartEntrance()
    {
        // Nothing is set up when the troop template has no entrance configuration.
        if (Entity.TemplateAsTroop != null && Entity.TemplateAsTroop.entrance != null)
        {
            //Setup a navigation for the entrance
            entranceNavigation = new EntranceNavigation();
            // Kept so that EndEntrance can re-add it after the temporary entrance navigation.
            prevNavigation = Entity.Navigation;
            Entity.AddComponent(entranceNavigation);
            entranceNavigation.StartEntrance(queuedStartEntrance.Value, Entity.TemplateAsTroop.entrance);
            ChangeForm(true);
            // Stores the prior setting so EndEntrance restores it instead of forcing auto-cast on.
            couldAutoCast = Entity.Abilities.CanAutoCast;
            Entity.Abilities.CanAutoCast = false;
            queuedStartEntrance = null;
        }
    }

    void ChangeForm(bool toAlt)
    {
        // The form switch needs both an entrance form template and a FormChange component on the
        // entity.
        if (Entity.TemplateAsTroop.entrance.changeForm != null && Entity.FormChange != null)
        {
            // Passing forEntrance as true makes EntityFormChange skip pausing the entity.
            Entity.FormChange.ChangeForm(Entity.TemplateAsTroop.entrance.changeForm, toAlt, false, true);
        }
    }

    public override void Tick(float deltaTime)
    {
        if (queuedStartEntrance != null)
        {
            DoStartEntrance();
        }

        // Checked in the same Tick as the start, so an entrance that completes at once ends
        // immediately.
        if (entranceNavigation != null && entranceNavigation.IsComplete())
        {
            EndEntrance();
        }
    }

    void EndEntrance()
    {
        if (prevNavigation != null)
        {
            // The previous navigation is re-added and reset before it receives the new target.
            Entity.AddComponent(prevNavigation);
            prevNavigation.ResetNavigation();
        }

        if (entranceNavigation != null)
        {
            var moveTarget = entranceNavigation.EndEntrance();
            if (moveTarget != null && prevNavigation != null)
            {
                //Start moving to next target location
                prevNavigation.SetTargetEntity(moveTarget);
            }
        }

        entranceNavigation = null;
        ChangeForm(false);

        Entity.Abilities.CanAutoCast = couldAutoCast;
        Entity.Abilities.ResetState();
        Entity.Abilities.QueueInstantAbility(Entity.TemplateAsTroop.abilityAfterEntrance);
    }

    /// <summary>
    /// Reports true from the moment the start is queued until EndEntrance clears the navigation.
    /// </summary>
    public bool IsEnterring()
    {
        return queuedStartEntrance != null || entranceNavigation != null;
    }
}
