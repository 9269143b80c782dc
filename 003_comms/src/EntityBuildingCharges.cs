/*
 * Tracks how many charge tiers a building holds and when the current charge started and expires.
 * SetCharges is the only place the count changes. It rebuilds the per-charge component, currently
 * only the adjacent-effect kind, derives the expiry from the tier's duration, and raises Changed.
 * On the user's homeworld Tick ends a timed charge once server time passes its expiry. The other
 * methods read the count against the template's charges list to pick the current tier, the next
 * purchasable one, and the button text.
 */
using com.torvinex.wolf.config;
using System;
using UnityEngine;

public class EntityBuildingCharges : EntityComponent
{
	public event Action Changed;

	public int Charges { get; private set; }

	public DateTime ChargedTime { get; private set; }

	public DateTime ChargeExpireTime { get; private set; }

	/// <summary>
	/// Fixed at SetParent from IsUserHomeworld; expiry is checked only when it is set.
	/// </summary>
	private bool checkChargeEveryTick;

	/// <summary>
	/// Component created for the active tier. It gets this entity's Tick and OnRemoved forwarded.
	/// </summary>
	private EntityBuildingCharge currentCharge;

	public override void SetParent (TileEntity parent)
	{
		base.SetParent( parent );
		checkChargeEveryTick = World.Setup.IsUserHomeworld;
	}

	public override void OnRemoved ()
	{
		base.OnRemoved();
		if ( null != currentCharge )
		{
			currentCharge.OnRemoved();
		}
	}

	public override void Tick (float deltaTime)
	{
		base.Tick( deltaTime );
		if ( null != currentCharge )
		{
			currentCharge.Tick( deltaTime );
		}
		if ( checkChargeEveryTick
		     && null != currentCharge
		     && currentCharge.ChargeTemplate.durationSeconds > 0 // Meaning we are adding time
		     && Charges > 0 )
		{
			if ( ChargeExpireTime.CompareTo( World.ServerTimeAtTick ) <= 0 ) // checks if Charged time expired
			{
				// End Charge
				SetCharges( 0, World.ServerTimeAtTick );
			}
		}
	}



	#region TO Handler
	public override void PopulateFromLayoutTO (LayoutEntityTO to)
	{
		base.PopulateFromLayoutTO( to );
		BuildingStateTO buildingTO = to.building;
		if (null != buildingTO)
		{
			// Restores state with sounds off. An expired timed charge is dropped by SetCharges.
			SetCharges( buildingTO.charges, DateUtils.UnixTimeStampToDateTime( buildingTO.chargedTime ), false );
		}
		else
		{
			Logger.Warn("No building object!");
		}
	}

	public override void PopulateToLayoutTO (LayoutEntityTO to)
	{
		base.PopulateToLayoutTO( to );
		BuildingStateTO buildingTO = to.building;
		if (null == buildingTO)
			buildingTO = to.building = new BuildingStateTO();
		buildingTO.charges = Charges;
		// The start time is written through the millisecond Unix conversion.
		buildingTO.chargedTime = DateUtils.DateTimeToUnixMSTimestamp( ChargedTime );
	}
	#endregion



	public TimeSpan GetChargeTimeRemaining ()
	{
		if ( Charges > 0 )
		{
			// Uses the live ServerTime clock, not the world's tick time. The result can be
			// negative once the charge has expired but Tick has not yet cleared it.
			return ChargeExpireTime.Subtract( ServerTime.Instance.GetCurrentTime() );
		}

		return TimeSpan.Zero;
	}


	/// <summary>
	/// Gets the time remianing percentage.
	/// </summary>
	/// <returns>The time remianing percentage.</returns>
	public float GetTimeRemianingPercentage ()
	{
		BuildingCharge currentCharge = GetCurrentCharge();

		if (null != currentCharge)
		{
			float timeRemaingin = (float)(ChargeExpireTime - ServerTime.Instance.GetCurrentTime()).TotalSeconds;
			float durationSeconds = currentCharge.durationSeconds;

			// Returns the fraction already elapsed: 30 s left of a 120 s charge gives 0.75.
			// Untimed charges give 0.
			return durationSeconds > 0 ? 1.0f - timeRemaingin / durationSeconds : 0;
		}

		return 0;
	}


	public BuildingCharge GetCurrentCharge ()
	{
		BuildingTemplate template = Entity.TemplateAsBuilding;
		if (Charges > 0)
		{
			int count = template.charges.Count;
			if (count > 0)
			{
				// A count above the number of tiers is capped at the last tier: Charges 3 with 2
				// tiers picks index 1.
				return template.charges[Mathf.Min( Charges, count ) - 1];
			}
		}

		return null;
	}

	/// <summary>
	/// Gets the chargabe charge for showing on buttons for purcahsing
	/// </summary>
	/// <returns>The chragable charge.</returns>
	public BuildingCharge GetNextChargable ()
	{
		BuildingTemplate template = Entity.TemplateAsBuilding;
		BuildingCharge nextBuildingCharge = null;

		// Below the top tier, the next tier is offered: Charges 0 offers the first. At the top
		// tier, the same tier is offered again as a refresh once some of its time has run out.
		if (Charges < template.charges.Count)
		{
			// Single Charge
			nextBuildingCharge = template.charges[Charges];

		}					// Is occupied
		else if (Charges > 0)
		{
			// Refresh Charge

			if (GetChargeTimeRemaining().TotalSeconds < GetCurrentCharge().durationSeconds)
			{
				nextBuildingCharge = template.charges[Charges - 1];
			}
		}

		return nextBuildingCharge;
	}

	/// <summary>
	/// Sets the charges.
	/// </summary>
	/// <param name="charges">Charges.</param>
	/// <param name="startTime">Start time.</param>
	public void SetCharges (int charges, DateTime startTime, bool playSounds = true)
	{
		// The old component is always torn down, even when the count stays the same, so its
		// effects are rebuilt.
		if ( null != currentCharge )
		{
			currentCharge.OnRemoved();
			currentCharge = null;
		}
		if ( charges == 0 && Charges == 0 )
		{
			// Do nothing, we don't have a charge
			return;
		}
		// Sounds play only for an actual change in the count.
		if ( playSounds && Charges != charges )
		{
			if ( charges > 1 )
			{
				Sound.PostEvent( "cnd_begin_charge_start" );
			}
			else if ( charges == 1 )
			{
				Sound.PostEvent( "cnd_begin_overcharge_start" );
			}
			else
			{
				Sound.PostEvent( "cnd_power_down_start" );
			}
		}
		Charges = charges;
		BuildingCharge buildingCharge = GetCurrentCharge();
		if (null != buildingCharge)
		{
			ChargedTime = startTime;
			// An untimed tier (duration 0) gets an expiry equal to its start and is never ended by
			// Tick.
			ChargeExpireTime = startTime.AddSeconds((double)buildingCharge.durationSeconds);
			if ( buildingCharge.durationSeconds > 0 && ChargeExpireTime < ServerTime.Instance.GetCurrentTime() )
			{
				// Will expire instantly
				Charges = 0;
				TileLogger.Log( this, () => "SetCharges " + charges + " was cancelled because it is expired." );
				return;
			}
			if ( buildingCharge is BuildingChargeAdjacentEffect )
			{
				currentCharge = new BuildingAdjacentEffectCharge( buildingCharge as BuildingChargeAdjacentEffect );
			}
			if (null != currentCharge)
			{
				currentCharge.SetParent( Entity );
			}
		}
		else
		{
			// Reached when the template has no tiers, or when the count is set to 0.
			Charges = 0;
		}
		AnnounceChanged();
	}

	private void AnnounceChanged()
	{
		if ( null != Changed )
		{
			Changed();
		}
	}

	public string GetChargeButtonText()
	{
		// Returns null when no button should be offered, for example at the top tier with a full
		// timer.
		if ( Charges == 0 && TemplateAsBuilding.charges.Count > 0 )
		{
			return Lang.Tran( "building-charge", "Charge" );
		}
		if ( Charges > 0 && Charges < TemplateAsBuilding.charges.Count )
		{
			return Lang.Tran( "building-charge2", "Over Charge" );
		}
		if ( Charges > 0 && TemplateAsBuilding.charges.Count == Charges )
		{
			if (null != GetNextChargable())
			{
				return Lang.Tran( "building-refreshcharge", "Refresh Charge" );
			}
		}
		return null;
	}

	private string GetCostString()
	{
		BuildingCharge charge = GetNextChargable();
		// Only the first cost of the next tier is formatted; the result is empty when there is
		// none.
		return null != charge && charge.costs.Count > 0 ? ResourceExt.GetString( charge.costs[0] ) : string.Empty;
	}

	public override void PopulateViewComponents ( GameObject go )
	{
		base.PopulateViewComponents( go );
		if ( World.Setup.IsUserHomeworld )
		{
			// The charge overlay is created only on the user's homeworld.
			ChargeBuildingOverlay.Create( Entity );
		}
	}
}
