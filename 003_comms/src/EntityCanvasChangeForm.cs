/*
 * Moves a troop on a journey in an alternate vehicle form. A requested journey pauses the entity
 * for a random 0.5 to 1.5 s delay. It then swaps the entity's navigation for a
 * CanvasChangedFormNav, turns auto-casting off and changes form. Tick watches for the journey to
 * complete and changes the form back; after a further delay it restores the previous navigation
 * and auto-cast setting. Dispatch journeys skip the start delay, and ForceRobot ends a journey
 * early through the same end sequence.
 */
using System;
using com.torvinex.wolf.config;
using System.Collections.Generic;
using UnityEngine;


public class EntityCanvasChangeForm : EntityComponent
{
	private float countDown;
	private EntityNavigation prevNavigation;
	private CanvasChangedFormNav vehicleNavigation;
	/// <summary>
	/// Holds the auto-cast setting from before the journey. It is captured only when no journey is
	/// running, so a reroute cannot overwrite it with false.
	/// </summary>
	private bool couldAutoCast;
	private QueuedJourney queuedStartJourney;
	private bool queuedEndJourney = false;

	public EntityCanvasChangeForm ()
	{
	}

	public void StartJourney(float x, float y) {
		Entity.PauseForComponent(this);
		countDown = World.Random.Range(0.5f, 1.5f);
		queuedStartJourney = new QueuedJourney(x,y,false);
	}

	public void StartAimlessJourney() {
		Entity.PauseForComponent(this);
		countDown = World.Random.Range(0.5f, 1.5f);
		queuedStartJourney = new QueuedJourney(0,0,true);
	}

	public void DoStartJourney() {
		if(vehicleNavigation == null) {
			couldAutoCast = Entity.Abilities.CanAutoCast;
		}
		Entity.Abilities.CanAutoCast = false;
		if(vehicleNavigation != null) {
			// Journey started somewhere else, queued journey interrupted but vehicleNavigation already exists, reroute
			vehicleNavigation.RerouteJourney(queuedStartJourney);
			queuedStartJourney = null;
		} else if(Entity.TemplateAsTroop != null && EntityConfigUtils.GetCanvasVehicleBehaviour(Entity.TemplateAsTroop) != null) {
			// A new journey keeps the current navigation so EndJourney can reinstate it.
			vehicleNavigation = new CanvasChangedFormNav();
			prevNavigation = Entity.Navigation;
			Entity.AddComponent(vehicleNavigation);
			vehicleNavigation.StartJourney(queuedStartJourney, EntityConfigUtils.GetCanvasVehicleBehaviour(Entity.TemplateAsTroop));
			ChangeForm(true);
			queuedStartJourney = null;
		}
	}
	
	private void ChangeForm(bool toAlt) {
		if(EntityConfigUtils.GetCanvasVehicleBehaviour(Entity.TemplateAsTroop) != null && EntityConfigUtils.GetCanvasVehicleBehaviour(Entity.TemplateAsTroop).changeForm != null && Entity.FormChange != null) {
			Entity.FormChange.ChangeForm(EntityConfigUtils.GetCanvasVehicleBehaviour(Entity.TemplateAsTroop).changeForm, toAlt, false, false);
		}
	}

	public override void Tick (float deltaTime)
	{
		// Three phases in order: the start delay, the end delay, then watching the vehicle
		// navigation for completion.
		if(queuedStartJourney != null) {
			countDown -= deltaTime;
			if(countDown < 0) {
				Entity.UnpauseForComponent(this);
				DoStartJourney();
			}
		} else if(queuedEndJourney) {
			countDown -= deltaTime;
			if(countDown < 0) {
				queuedEndJourney = false;
				Entity.UnpauseForComponent(this);
				EndJourney();
			}
		} else if(vehicleNavigation != null) {
			// On completion the form changes back at once, but the navigation swap and unpause
			// wait for the end delay.
			if(vehicleNavigation.IsComplete()) {
				vehicleNavigation.QueuedEndJourney();
				Entity.PauseForComponent(this);
				ChangeForm(false);
				queuedEndJourney = true;
			}
		}
	}

	private void EndJourney() {
		if(prevNavigation != null) {
			Entity.AddComponent(prevNavigation);
			prevNavigation.ResetNavigation();
		}
		if(vehicleNavigation != null) {
			vehicleNavigation.EndJourney();
		}
		vehicleNavigation = null;
		// Set abilities back to whatever they were
		Entity.Abilities.CanAutoCast = couldAutoCast;
		// Resets abilities so that no cast from before or during the journey is left active.
		Entity.Abilities.ResetState();
	}

	public bool IsInProgress() {
		return queuedStartJourney != null || vehicleNavigation != null;
	}

	public void StartDispatchJourney(List<Vector3> dispatchPath)
	{
		if(Entity.TemplateAsTroop != null) {
			CanvasVehicleFormTemplate canvasVehicleFormTemplate = EntityConfigUtils.GetCanvasVehicleBehaviour(Entity.TemplateAsTroop);
			if(canvasVehicleFormTemplate != null) {
				if(vehicleNavigation == null) {
					couldAutoCast = Entity.Abilities.CanAutoCast;
				}
				// Starts immediately, without the pause and random delay used by StartJourney.
				vehicleNavigation = new CanvasChangedFormNav();
				prevNavigation = Entity.Navigation;
				Entity.AddComponent(vehicleNavigation);
				vehicleNavigation.StartDispatchJourney(canvasVehicleFormTemplate, dispatchPath);
				ChangeForm(true);
			}
		}
	}

	/**
	 * Force a transform into a robot.
	 */
	public void ForceRobot(bool withIdle) {
		// Does nothing unless a journey is in progress; a previous troop navigation is first set
		// to idle.
		if(vehicleNavigation != null) {
			if(prevNavigation != null) {
				CanvasTroopNav prevNavigationAsTroop = prevNavigation as CanvasTroopNav;
				if(prevNavigationAsTroop != null) {
					prevNavigationAsTroop.ForceIdle();
				}
			}
			vehicleNavigation.QueuedEndJourney();
			Entity.PauseForComponent(this);
			ChangeForm(false);
			queuedEndJourney = true;
		}
	}
}

/// <summary>
/// Holds a journey request during the start delay; aimless journeys carry a (0, 0) destination.
/// </summary>
public class QueuedJourney {
	public Vector2 Destination;
	public bool IsAimless;
	public QueuedJourney(float x, float y, bool aimless) {
		Destination = new Vector2(x,y);
		IsAimless = aimless;
	}
}
