/*
 * Marks a hidden wall piece spawned by a large wall, recording the wall that owns it and the wall
 * it links to.
 */
using UnityEngine;

public class EntitySlaveWall : EntityComponent
{
	public TileEntity ParentWall;

	public TileEntity ConnectingWall;

	public EntitySlaveWall(EntityLargeWall parent)
	{
		ParentWall = parent.Entity;
	}

	public override void SetParent(TileEntity parent)
	{
		base.SetParent(parent);
		if (Entity != null && ParentWall != null)
		{
			// Gives the slave the owning wall's status object once both entities exist.
			Entity.ReplaceStatus(ParentWall.Status);
		}
	}
}
