/*
 * Lets nearby navigation react when this obstacle is removed or disrupted. Every entity with
 * navigation within BroadcastRange of the obstacle's center is told the obstacle's entity and its
 * distance.
 */
using UnityEngine;

public class EntityNavObstacle : EntityComponent
{
    public int BroadcastRange;

    public EntityNavObstacle(int broadcastRange)
    {
        BroadcastRange = broadcastRange;
    }

    public override void OnRemoved()
    {
        base.OnRemoved();
        BroadcastRemoval();
    }

    void BroadcastRemoval()
    {
        Tiles.ForEachEntityInRange(CenterPosition, 0, BroadcastRange, (entity, distance) =>
        {
            if (distance <= BroadcastRange)
            {
                if (entity.Navigation != null)
                {
                    entity.Navigation.NearbyObstacleDestroyed(Entity, distance);
                }
            }
            // Returning true keeps the range scan going over all entities.
            return true;
        }, false, 0f);
    }

    //Entity in route was destroyed
    public void OnDisrupted()
    {
        BroadcastRemoval();
    }
}
