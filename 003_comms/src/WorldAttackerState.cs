/*
 * Tracks the attacker's battle resources: mana, which troop templates have been deployed, the
 * single boost allowed per battle, and the shuttles that carry troops. Starting mana comes from
 * the battle config's base plus each attacker building's bonus, capped at MaxMana. GiveOffMana
 * asks each registered ManaAwareEntity whether it can absorb mana and hands the full amount to
 * each one that can. Shuttles are built lazily from the world setup or rebuilt from a replay's
 * troop list, and PopulateToSetupTo writes them back to a replay. Events tell listeners about each
 * change.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Entries are built by the castle-unlock scan: AddCount is how many more of the building the next
/// castle level allows, and IsNew is set when none were allowed before.
/// </summary>
public class BuildingCastleUnlock
{
	public com.torvinex.wolf.config.BuildingTemplate template;
	public int AddCount;
	public bool IsNew;
	public bool ChangedLevel; // true when a level of this building unlocks at the castle level being checked
}

public class WorldAttackerState : TileWorldComponent, ManaAwareWorldComponent, ManaAwareEntity
{
	public event Action TitanChanged;
	public event Action<int, TileEntity> ManaAdded;
	public event Action<int> ManaRemoved;
	public event Action ManaGivenChanged;
	public event Action TroopsGivenChanged;
	public event Action<com.torvinex.wolf.config.BattleBoost> BoostCasted;

	public int Mana { get; private set; }
	public int MaxMana { get; private set; }
	public int ManaSpent { get; private set; }
	public int ManaEarned { get; private set; }

	public IManaDisplay ManaDisplay;
	private com.torvinex.wolf.config.BattleBoost boostUsed;
	private List<OwnedBoost> boostsAvailable = new List<OwnedBoost>();
	
	public override void SetWorld( TileWorld world )
	{
		base.SetWorld( world );
		
		// Copies the setup's boosts into a fresh list, so each SetWorld starts from the setup's
		// set.
		boostsAvailable = new List<OwnedBoost>();
		if( Setup.BoostsAvailable != null )
		{
			foreach( OwnedBoost boost in Setup.BoostsAvailable )
			{
				boostsAvailable.Add( boost );
			}
		}

		CalcStartingMana();
		// The Contains check in RegisterManaAware keeps this state from being added twice if
		// SetWorld runs again.
		RegisterManaAware( this );

	}

	/// <summary>
	/// Troops that share a shuttleId go into one TroopShuttle, created the first time that id is
	/// seen. Troops whose template or shuttle is missing are logged and skipped. Assigning
	/// _shuttles here means the lazy Shuttles getter won't fill it from Setup.
	/// </summary>
	public void PopulateFromSetupTo( com.torvinex.wolf.model.BattleReplayTO replay )
	{
		_shuttles = new List<TroopShuttle>();
		foreach( var troop in replay.troops )
		{
			var template = Config.Shared.GetTroopById( troop.troopConfigId );
			if( template != null )
			{
				TroopShuttle shuttle = null;
				foreach( TroopShuttle existingShuttle in _shuttles )
				{
					if( existingShuttle.template.id == troop.shuttleId )
					{
						shuttle = existingShuttle;
						break;
					}
				}
				if( shuttle == null )
				{
					var refShuttle = Config.Shared.GetShuttleTemplateById( troop.shuttleId );
					if( refShuttle != null )
					{
						shuttle = new TroopShuttle( refShuttle, refShuttle.index );
						_shuttles.Add( shuttle );
					}
				}
				if( shuttle != null )
				{
					shuttle.AddTroop( template, troop.techniqueLevel );
				}
				else
				{
					Logger.Warn( "Shuttle for troop not found: " + troop.shuttleId );
				}
			}
			else
			{
				Logger.Warn( "Troop template not found: " + troop.troopConfigId );
			}
		}
	}

	public com.torvinex.wolf.model.BattleReplayTO PopulateToSetupTo( com.torvinex.wolf.model.BattleReplayTO replay )
	{
		replay.configVersion = Config.WorldConfig.battleConfigVersion;
		replay.engineVersion = 5;
		
		replay.troops.Clear();

		// Writes one troop entry for each troop in each shuttle, keyed by template id and shuttle
		// id.
		foreach( var shuttle in World.AttackerState.Shuttles )
		{
			foreach( var template in shuttle.GetTroops() )
			{
				var troop = new com.torvinex.wolf.model.BattleTroopTO();
				troop.troopConfigId = template.id;
				troop.shuttleId = shuttle.template.id;
				replay.troops.Add( troop );
			}
		}

		if( World.AttackerState.boostUsed != null )
		{
			replay.boostsUsed.Add( World.AttackerState.boostUsed.id );
		}

		return replay;
	}

	public void SetTitanFromSetup()
	{
		CalcStartingMana();
	}

	private void CalcStartingMana()
	{
		// AddMana adds the difference between the target and the current Mana, so Mana ends at the
		// target. For example, Mana 5 and a target of 12 adds 7. A target above 30 is clamped to
		// 30.
		MaxMana = 30;
		
		int amountToAdd = Config.Shared.battleConfig.startingMana;
		
		if( Setup != null && Setup.Attacker != null && Setup.Attacker.Profile != null && Setup.Attacker.Profile.World != null )
		{
			WorldEntities entities = Setup.Attacker.Profile.World.Entities;
			if(entities != null)
			{
				foreach( TileEntity entity in entities.Entities )
				{
					if( entity.TemplateAsBuilding != null )
					{
						amountToAdd += entity.TemplateAsBuilding.bonusStartMana;
					}
				}
			}
		}
		
		if (ManaGivenChanged != null)
		{
			ManaGivenChanged();
		}
		AddMana( amountToAdd - Mana );
	}
	
	List<TroopShuttle> _shuttles;
	bool useSetupTroops = true;
	/// <summary>
	/// Builds the list on first access and caches it. When the setup doesn't take troops from the
	/// user, the cached list stays empty until SetupTroopChanged clears it.
	/// </summary>
	public List<TroopShuttle> Shuttles
	{
		get
		{
			if( _shuttles == null )
			{
				_shuttles = new List<TroopShuttle>();
				if( !World.Setup.GetTroopsFromUser )
				{
					Logger.Error( ErrorCodes.BattleSquadError, "Squad given is blank because GetSquadsFromUser is not set. Are you not populating the BattleReplayTO ?" );
					return _shuttles;
				}

				if( useSetupTroops )
				{
					foreach( TroopShuttle shuttle in Setup.Shuttles )
					{
						_shuttles.Add( shuttle );
					}
				}
			}
			return _shuttles;
		}
	}

	/// <summary>
	/// Clearing _shuttles makes the next Shuttles access rebuild the list. This is allowed only
	/// before the battle starts or under a tutorial script.
	/// </summary>
	public void SetupTroopChanged()
	{
		if( !World.Setup.GetTroopsFromUser )
		{
			return;
		}
		if( World.BattleDirector == null ||
		    World.BattleDirector.Stage == com.torvinex.wolf.config.BattleDirectorStage.NotStarted ||
		    World.Setup.HasTutorialScript() )
		{
			_shuttles = null;
			if( TroopsGivenChanged != null )
			{
				TroopsGivenChanged();
			}
		}
		else
		{
			Logger.ErrorCh( "tileworld", ErrorCodes.BattleSquadError, "Trying to change squad after battle is started" );
		}
	}

	List<ManaAwareEntity> manaAwareEntities = new List<ManaAwareEntity>();

	public void RegisterManaAware( ManaAwareEntity component )
	{
		if( !manaAwareEntities.Contains( component ) )
			manaAwareEntities.Add( component );
	}

	public void UnregisterManaAware( ManaAwareEntity component )
	{
		manaAwareEntities.Remove( component );
	}

	/// <summary>
	/// Givers friendly to the user owner give no mana. Every entity that can absorb gets the whole
	/// amount: with 3 mana and two takers, this state alone adds 3.
	/// </summary>
	public void GiveOffMana( TileEntity giver, int mana )
	{
		if( giver.Owner.IsFriendly( Owners.UserOwner ) )
			return;
		
		List<ManaAwareEntity> shares = manaAwareEntities.FindAll(
			e => e.CanAbsorbMana( giver, mana )
		);
		
		foreach (var share in shares)
		{
			share.AbsorbMana(giver, mana, shares);
		}
	}

	public bool CanAbsorbMana( TileEntity giver, int mana )
	{
		return true;
	}

	public void AbsorbMana( TileEntity giver, int totalManaAmount, List<ManaAwareEntity> shares )
	{
		int amountEach = totalManaAmount;
		if( amountEach != 0 )
		{
			AddMana( amountEach, giver );
		}
	}

	/// <summary>
	/// ManaEarned counts the unclamped amount, while Mana stays within 0..MaxMana. For example,
	/// Mana 28 plus 5 gives Mana 30, and ManaEarned still grows by 5.
	/// </summary>
	public void AddMana( int manaEarned, TileEntity giver = null )
	{
		ManaEarned += manaEarned;
		Mana = UnityEngine.Mathf.Clamp( Mana + manaEarned, 0, MaxMana );
		if( ManaAdded != null )
		{
			ManaAdded( manaEarned, giver );
		}
	}

	List<com.torvinex.wolf.config.TroopTemplate> TroopsSpent = new List<com.torvinex.wolf.config.TroopTemplate>();

	/// <summary>
	/// Each template is recorded once. A second spend of the same template is ignored.
	/// </summary>
	public void SpendTroop( com.torvinex.wolf.config.TroopTemplate t )
	{
		if( t != null && CanSpendTroop( t ) )
		{
			TroopsSpent.Add( t );
		}
	}
	
	public bool CanSpendTroop( com.torvinex.wolf.config.TroopTemplate t )
	{
		return !TroopsSpent.Contains( t );
	}

	public bool HasSpentTroop( com.torvinex.wolf.config.TroopTemplate t )
	{
		return TroopsSpent.Contains( t );
	}

	public bool HasEnoughManaForTechnique( TileEntity troopEntity )
	{
		if( troopEntity != null && troopEntity.Technique != null )
		{
			return troopEntity.Technique.CanDoTechnique( Mana );
		}
		return false;
	}
	
	/// <summary>
	/// No clamp is applied here. ManaSpent accumulates each amount.
	/// </summary>
	public void SpendMana( int mana )
	{
		Mana = Mana - mana;
		ManaSpent += mana;
		if( ManaRemoved != null )
		{
			ManaRemoved( mana );
		}
	}
	
	/// <summary>
	/// Searches the shuttles in order and returns the first one holding a troop with this id.
	/// </summary>
	public TroopShuttle GetShuttleForTroop( string troopId )
	{
		foreach( TroopShuttle shuttle in Shuttles )
		{
			foreach( com.torvinex.wolf.config.TroopTemplate template in shuttle.GetTroops() )
			{
				if( template.id == troopId )
				{
					return shuttle;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Only one boost can be used per battle. Later attempts are written to the session log and
	/// return false.
	/// </summary>
	public bool SpendBoost( com.torvinex.wolf.config.BattleBoost boost )
	{
		bool spend = CanSpendBoost();
		if( spend )
		{
			boostUsed = boost;
			if( BoostCasted != null )
			{
				BoostCasted(boost);
			}
			return true;
		}
		World.WorldSession.RecordLog("FAILED boost: {0}", boost.id);
		return false;
	}

	public bool CanSpendBoost()
	{
		return ( boostUsed == null );
	}

	public List<OwnedBoost> GetAvailableBoosts()
	{
		return boostsAvailable;
	}

	public com.torvinex.wolf.config.BattleBoost GetBoostUsed()
	{
		return boostUsed;
	}
}
