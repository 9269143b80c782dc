/*
 * Follows routes like its pathed base but takes speed only from warrior techniques and plans
 * routes with warrior pathfinder controls.
 */
using UnityEngine;

public class VehicleSubNavigationWarrior : VehicleSubNavigationPathed
{
	public VehicleSubNavigationWarrior()
	{
	}
	public override void SetTechnique (com.torvinex.wolf.config.TechniqueTemplate tech) {
		// Other techniques leave speed unchanged.
		if (tech is com.torvinex.wolf.config.TechniqueWarrior) {
			com.torvinex.wolf.config.TechniqueWarrior templ = tech as com.torvinex.wolf.config.TechniqueWarrior;
			this.carSpeed = templ.moveSpeed; 		}
	}
	protected override PathFinderControls CreatePathfinderControl ()
 	{
		return new WarriorPathFinderControls(entity, range);
	}
}
