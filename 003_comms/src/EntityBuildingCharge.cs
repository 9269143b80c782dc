/*
 * Base charge component that holds the BuildingCharge template it was created from.
 */
using com.torvinex.wolf.config;

public class EntityBuildingCharge : EntityComponent
{
	public EntityBuildingCharge( BuildingCharge chargeTemplate )
	{
		ChargeTemplate = chargeTemplate;
	}

	public BuildingCharge ChargeTemplate { get; private set; }


}
