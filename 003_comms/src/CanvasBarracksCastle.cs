/*
 * Upgrade context panel that adds nothing to the shared upgrade panel behaviour.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class CanvasBarracksCastle : CanvasContextUpgrade
{


    public override void Populate(TileEntity entity)
    {
        base.Populate(entity);
    }

}
