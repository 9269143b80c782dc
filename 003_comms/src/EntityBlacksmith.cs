/*
 * In canvas setups adds the blacksmith overlay. A press finishes troop upgrades, but only when the
 * building belongs to the local session's own profile.
 */
using UnityEngine;

public class EntityBlacksmith : EntityComponent, EntityInteractable
{
	public bool PressedOnCanvasView()
	{
		PlayerProfile profile = base.Owner.PlayerInfo.Profile;
		if (profile == Session.Instance.Profile)
		{
			return profile.Troops.TryFinishUpgrades();
		}
		return false;
	}

	public override void PopulateViewComponents(GameObject go)
	{
		if (World.Setup is CanvasWorldSetup)
		{
			BlacksmithOverlay.Create(base.Entity);
		}
	}
}
