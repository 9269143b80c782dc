/*
 * Keeps a trap building hidden and unselectable in battle until it first starts casting an
 * ability. Start hides the active building sub-view, disables selection and listens for the
 * entity's OnStartCast, whose handler restores both. OnRelease removes that listener.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class TrapViewComponent : ViewComponent
{
    BuildingViewComponent view;
    EntitySelectableView selectableView;

    void Start()
    {
        // Nothing is hidden or subscribed unless the entity has abilities and its world has a
        // battle director.
        if (Entity != null && Entity.Abilities != null && Entity.World.BattleDirector != null)
        {
            selectableView = GetComponent<EntitySelectableView>();
            view = GetComponent<BuildingViewComponent>();
            if (view != null && view.ActiveSubView != null)
                view.ActiveSubView.gameObject.SetActive(false);
            if (selectableView != null)
                selectableView.enabled = false;

            Entity.Abilities.OnStartCast += HandleOnStartCast;
        }
    }

    public override void OnRelease()
    {
        base.OnRelease();

        if (Entity != null && Entity.Abilities != null) {
            Entity.Abilities.OnStartCast -= HandleOnStartCast;
        }
    }

    void HandleOnStartCast(AbilityTemplate ability, CastData castData)
    {
        if (selectableView != null)
            selectableView.enabled = true;
        if (view != null && view.ActiveSubView != null)
            view.ActiveSubView.gameObject.SetActive(true);
    }
}
