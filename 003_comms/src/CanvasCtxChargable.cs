/*
 * Drives the charge panel of a building that has EntityBuildingCharges: it switches between the
 * charged and uncharged views, shows the time left, and sets the boost button's text, cost and
 * enabled state. Populate caches the component and calls Update at once, and as a Unity Update
 * method it then runs every frame while enabled. BoostClicked enqueues a charge command for the
 * cached component.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using comms;

public class CanvasCtxChargable : CanvasContextBase
{
	[SerializeField]
	private ButtonSymbol BoostButton;
	[SerializeField]
	private UILabel timeLeft;
	[SerializeField]
	private GameObject noChargeGo;
	[SerializeField]
	private GameObject hasChargeGo;
	
	private EntityBuildingCharges charges;
	
	public override void Populate(TileEntity entity)
	{
		base.Populate(entity);

		this.charges = entity.FindComponent< EntityBuildingCharges >();

		this.Update();
	}

	private void Update()
	{
		if( CurrentEntity != null && charges != null)
		{
			string buttonText = null;
			Resource cost = null;
			bool hasCharge = false;
			// While work is in progress, buttonText, cost and hasCharge keep their defaults, so
			// the no-charge view shows and the button is disabled with the fully charged text.
			if( !CurrentEntity.Building.WorkInProgress)
			{			
				buttonText = charges.GetChargeButtonText();
				
				BuildingCharge chargable = charges.GetNextChargable();
				// Only the first cost entry is shown, and only when HasCost accepts it.
				if(chargable != null && chargable.costs.Count > 0 && ConfigUtils.HasCost(chargable.costs[0])) 
				{
					cost = chargable.costs[0];
				}
				
				if(charges.Charges > 0)
				{
					hasCharge = true;
				}
			}
		
			GameObjectUtils.SetActiveIfExists(noChargeGo, !hasCharge);
			GameObjectUtils.SetActiveIfExists(hasChargeGo, hasCharge);
			if( hasCharge && timeLeft )
			{
				timeLeft.text = DateUtils.CreateFriendlyTimeSpanString(charges.GetChargeTimeRemaining(), string.Empty, false);
			}

			if (this.BoostButton)
			{
				BoostButton.gameObject.SetActive(true);
				var boostButtonresourceSymbol = BoostButton.GetComponent<ResourceAmountSymbol>();
				if (boostButtonresourceSymbol != null)
				{
					if (ConfigUtils.HasCost(cost))
					{
						boostButtonresourceSymbol.Show();
						boostButtonresourceSymbol.SetCost(cost);
					}
					else
					{
						boostButtonresourceSymbol.Hide();
					}
				}

				// A null or empty button text is treated as fully charged, so the button is
				// disabled and relabelled.
				if (!string.IsNullOrEmpty(buttonText))
				{
					BoostButton.Enable();
					BoostButton.SetText(buttonText);
				}
				else
				{
					BoostButton.Disable();
					BoostButton.SetText(Lang.Tran("building-fullcharge", "Fully Charged"));
				}
			}
		}
	}
	
	public void BoostClicked()
	{
		if( charges != null )
		{
			ChargeBuildingCommand.TryAndEnqueue(charges);
		}
	}
}
