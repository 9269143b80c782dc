/*
 * Plays the "activate" clip on the first Animation found among the children whenever the entity
 * starts casting an ability, using a subscription made in OnInit.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class OutpostViewComponent : ViewComponent
{
    private Animation animationComponent;

    private void Awake()
    {
        animationComponent = GetComponentInChildren<Animation>();
    }

    public override void OnInit()
    {
        base.OnInit();

        if (Entity != null)
        {
            Entity.Abilities.OnStartCast += Activated;
        }
    }

    private void Activated(AbilityTemplate arg1, CastData arg2)
    {
        if (animationComponent != null)
        {
            animationComponent.Play("activate");
        }
    }
}
