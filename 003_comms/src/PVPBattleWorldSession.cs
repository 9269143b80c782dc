/*
 * Drives a PvP battle once its world exists. It snapshots the user's battle streak when the world
 * is set and reads the defender's castle level once entities are populated. It then subscribes to
 * the battle director and the input processor. Deploy and technique inputs, and retreats, are
 * reported as analytics events tagged with the battle id, starting streak, battle zone and
 * castle-destroyed flag. At Finished, the result is queued for saving with the castle level
 * captured earlier. View hooks show the intro, offer a resume dialog for restored battles, and
 * send contest battles to the war map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class PVPBattleWorldSession : WorldSessionTyped<PVPWorldSetup>
{
	/// <summary>
	/// Captured in SetWorld, so every event sent during the battle reports the streak as it was at
	/// the start.
	/// </summary>
	private int initialBattleStreak;
	/// <summary>
	/// Read when initial entities are populated, so the save at Finished uses the castle level from
	/// the start of the battle.
	/// </summary>
	private int castleLevel;

	/// <summary>
	/// Set by the director's castle-destroyed event and reported as pv_castle_destroy in later
	/// deploy events.
	/// </summary>
	private bool castleDestroyed;

	public PVPBattleWorldSession() {}

	public override void SetWorld(TileWorld world) {
		base.SetWorld(world);
		initialBattleStreak = Session.Instance.Profile.Records.BattleStreak;
	}

	public override void InitialEntitiesPopulated() {
		castleLevel = World.DefensiveOwner.CastleLevel;

		BattleDirector bd = World.BattleDirector;
		// Only the Finished stage triggers the save; every other stage is just logged.
		bd.StageChanged += (stage) => {
				Logger.InfoCh("UI", "stage change", stage);
				if (stage == BattleDirectorStage.Finished) {
					OnBattleFinish();
				}
			};

		// Every input passed through OnPreProcess reaches OnInput for analytics.
		World.InputProcessor.OnPreProcess += OnInput;
        
        bd.OnRetreat += OnRetreat;

        bd.OnCastleDestroyed += OnCastleDestroyed;
	}

	public void OnBattleFinish() {
		comms.SaveBattleCommand.CreateAndEnqueue(
				Session.Instance.Profile, World, castleLevel);
	}

    public void OnCastleDestroyed() {
        castleDestroyed = true;
    }

    public void OnInput(PlayerInputTO input) {
        string transactionId = TypedSetup.battleId;
        // NA is reported when the world, its battle setup or its zone is missing.
        string battleZoneId = "NA";
        if(World != null && World.BattleSetup != null && World.BattleSetup.battleZone != null){
            battleZoneId = World.BattleSetup.battleZone.id;
        }
        // Three input types emit the same pvp.deploy event and differ only in ig_item and
        // ig_item_group (troop, boost, technique). Spend is always reported as Mana with quantity
        // 0. Any other input type sends nothing.
        switch(input.type){
        case PlayerInputTO.Type.DeployTroop:
            {
                string troop = input.deployTroop.troopId;
                Dictionary<string, string> _params = new Dictionary<string, string>();
                _params.Add("transaction_id", transactionId);
                _params.Add("ig_item", troop);
                _params.Add("pv_node", initialBattleStreak.ToString());
                _params.Add("pv_battlezone", battleZoneId);
                _params.Add("pv_castle_destroy", castleDestroyed.ToString());
                _params.Add("ig_currency_type_spend", "Mana");
                _params.Add("ig_currency_quantity_spend", "0");
                _params.Add("ig_item_group", "troop");
                Analytics.TrackEvent("pvp.deploy", _params);
            }
            break;
        case PlayerInputTO.Type.DeployBoost:
            {
                string boost = input.deployBoost.boostId;
                Dictionary<string, string> _params = new Dictionary<string, string>();
                _params.Add("transaction_id", transactionId);
                _params.Add("ig_item", boost);
                _params.Add("pv_node", initialBattleStreak.ToString());
                _params.Add("pv_battlezone", battleZoneId);
                _params.Add("pv_castle_destroy", castleDestroyed.ToString());
                _params.Add("ig_currency_type_spend", "Mana");
                _params.Add("ig_currency_quantity_spend", "0");
                _params.Add("ig_item_group", "boost");
                Analytics.TrackEvent("pvp.deploy", _params);
            }
            break;
        case PlayerInputTO.Type.UnitTechnique:
            {
                string troop = input.unitTechnique.troopId;
                Dictionary<string, string> _params = new Dictionary<string, string>();
                _params.Add("transaction_id", transactionId);
                _params.Add("ig_item", troop);
                _params.Add("pv_node", initialBattleStreak.ToString());
                _params.Add("pv_battlezone", battleZoneId);
                _params.Add("pv_castle_destroy", castleDestroyed.ToString());
                _params.Add("ig_currency_type_spend", "Mana");
                _params.Add("ig_currency_quantity_spend", "0");
                _params.Add("ig_item_group", "technique");
                Analytics.TrackEvent("pvp.deploy", _params);
            }
            break;
            
        }
    }

    /// <summary>
    /// Uses the same transaction, streak and zone fields as the deploy events, but has no item or
    /// castle fields.
    /// </summary>
    public void OnRetreat() {
        string transactionId = TypedSetup.battleId;
        string battleZoneId = "NA";
        if(World != null && World.BattleSetup != null && World.BattleSetup.battleZone != null){
            battleZoneId = World.BattleSetup.battleZone.id;
        }
        Dictionary<string, string> _params = new Dictionary<string, string>();
        _params.Add("transaction_id", transactionId);
        _params.Add("pv_node", initialBattleStreak.ToString());
        _params.Add("pv_battlezone", battleZoneId);
        _params.Add("ig_item_group", "battle");
        Analytics.TrackEvent("pvp.retreat", _params);

    }

    public override IEnumerator OnBeforeWorldViewLoaded() {
		// The sidebar is removed before the intro coroutine inherited from WorldSession runs.
		SideBar.Remove();
        return BeforeBattleViewLoadedTask();
    }

    override public IEnumerator OnAfterWorldViewLoaded(WorldView worldView) {
        return AfterBattleViewLoadedTask(worldView);
    }

    override public IEnumerator OnWorldViewArrival(WorldView worldView,
            SceneFlightPlan flightPlan)
    {
        // For a restored battle, the resume dialog sequence runs to completion before the base
        // arrival hook.
        if (TypedSetup.IsRestoredBattle) {
            yield return worldView.StartCoroutine(RestoreDialogSeq(worldView));
        }
        yield return base.OnWorldViewArrival(worldView, flightPlan);
    }

    IEnumerator RestoreDialogSeq(WorldView worldView) {
        yield return null; // wait a tick for the world to be set up
        // The world stays paused while the dialog is open; a null or already closed dialog
        // unpauses it at once.
        World.Paused = true;
        BaseDialog d = ResumeBattleDialog.Show();
        while (d != null && !d.IsClosed) {
            yield return null;
        }
        World.Paused = false;
    }

	public override void OnEndOfSession() {
		// A contest node id sends the user to the war map instead of the default
		// home-or-last-attack scene.
		if (!String.IsNullOrEmpty(TypedSetup.ContestNodeId)) {
			Session.Instance.Scenes.GoToWarMap();
		} else {
			base.OnEndOfSession();
		}
    }

}
