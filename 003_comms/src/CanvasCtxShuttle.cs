/*
 * Shows the total shuttle capacity of a building and opens the troop selector on request.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class CanvasCtxShuttle : CanvasContextBase
{
	public UILabel capacityLabel;

	public override void Populate(TileEntity entity)
	{
		base.Populate(entity);

		if (capacityLabel != null)
		{
			// Capacity is the sum of numSlots over the non-null shuttle templates the building
			// provides; e.g. shuttles of 4 and 6 slots give 10. A missing entity, template or list
			// gives 0.
			int value = 0;
			if (entity != null && entity.TemplateAsBuilding != null){
				List<ShuttleTemplate> templates = entity.TemplateAsBuilding.providesShuttles;
				if (templates != null)
				{
					foreach (ShuttleTemplate template in templates)
					{
						if (template != null)
						{
							value += template.numSlots;
						}
					}
				}
			}

			capacityLabel.text = Lang.Tran("shuttle-ctx-capacity",  new Dictionary<string, string>{{"count",""+value}}, "Holds [count] Transformers");
		}
	}

	public void ChangeClicked()
	{
		BattleSetupTroopSelector.Show();
	}
}
