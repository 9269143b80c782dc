/*
 * Tracks a tile entity and, when a resource symbol is assigned, sets its type and amount and then
 * plays the inherited float-up tween on it.
 */
using UnityEngine;
using Holoville.HOTween;
using com.torvinex.wolf.config;

public class ResourceFloatingOverlay : WorldTrackingUI
{
    [SerializeField]
    private ResourceAmountSymbol resource;

    public void AnimateFor(TileEntity entity, ResourceType resType, int amount)
    {
        Track(entity);

        if (resource)
        {
            resource.Set(resType, amount);
            DoFloatUpAnimation(resource.transform);
        }
    }
}
