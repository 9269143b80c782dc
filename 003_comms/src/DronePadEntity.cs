/*
 * Ensures the object carries one DronePadViewComponent, which DroneNav looks up to control the
 * pad.
 */
using UnityEngine;

public class DronePadEntity : EntityComponent
{
	public override void PopulateViewComponents(GameObject go)
	{
		base.PopulateViewComponents(go);
		if (go.GetComponent<DronePadViewComponent>() == null)
		{
			go.AddComponent<DronePadViewComponent>();
		}
	}
}
