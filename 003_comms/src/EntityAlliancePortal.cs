/*
 * Adds the alliance portal overlay, but only in canvas world setups.
 */
using UnityEngine;

public class EntityAlliancePortal : EntityComponent
{
	public override void PopulateViewComponents(GameObject go)
	{
		if (World.Setup is CanvasWorldSetup)
		{
			AlliancePortalOverlay.Create(Entity);
		}
	}
}
