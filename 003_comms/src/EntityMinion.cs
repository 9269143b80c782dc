/*
 * Puts a newly parented minion to sleep until it has travelled from Origin and activated. The
 * sleep length is the distance to its center divided by TravelSpeed, plus ActivationTime. For
 * example, a distance of 10 at speed 5 with an activation time of 1 gives 3 seconds. Origin,
 * TravelSpeed and ActivationTime must therefore be set before SetParent.
 */
using com.torvinex.wolf.config;
using Fabric;
using UnityEngine;

public class EntityMinion : EntityComponent
{
    public EntityMinion()
    {

    }

    public Vector3 Origin { get; set; }
    public float TravelSpeed { get; set; }
    public float ActivationTime { get; set; }
    public float TravelTime { get; private set; }

    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);
        var travelDistance = Vector3.Distance(Origin, parent.CenterPosition);
        // A TravelSpeed of 0 gives an infinite float, or NaN at zero distance, rather than
        // throwing.
        TravelTime = travelDistance / TravelSpeed;
        var sleepTime = TravelTime + ActivationTime;
        // The sleep effect is built in code with min equal to max, so its duration is exactly
        // sleepTime.
        parent.EffectsCaster.SelfCast(parent,
                                      new EffectTemplate(Config.Shared,
                                                         new EffectTemplateTO
                                                             {
                                                                 effectTime = new FloatRangeTO(){min = sleepTime, max = sleepTime},
                                                                 sleep = new SleepEffectTO()
                                                             }));
    }

    public override void PopulateViewComponents(GameObject go)
    {
        base.PopulateViewComponents(go);
        go.AddComponent<MinionViewComponent>();
    }

    
}
