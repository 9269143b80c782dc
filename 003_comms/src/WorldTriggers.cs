/*
 * Matches world events to registered callbacks. SetWorld replaces all triggers with one per setup
 * WorldTrigger, and each checks its requirements before running its actions. Tick fires the Init
 * game event once the transition has faded out, or after the campaign start dialog if one runs. It
 * also subscribes to owner kill events on the first tick and fires tick events every five seconds.
 * Each Trigger and Handle method builds a predicate, and RunMatching calls every trigger with a
 * matching event, once per trigger. Named float variables for world actions are also kept here.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class WorldTriggers : TileWorldComponent
{
	public delegate void WorldTriggerDelegate(WorldEvent worldEvent, object context);
	private delegate bool TriggerMatcher(WorldEvent e);
	/// <summary>
	/// The event list is copied at creation, so later changes to the caller's collection do not
	/// reach the trigger.
	/// </summary>
	private struct Trigger
	{
		public readonly List<WorldEvent> Events;
		public readonly WorldTriggerDelegate Action;
		public readonly object Context;

		public Trigger(WorldTriggerDelegate action, IEnumerable<WorldEvent> events, object context)
		{
			Action = action;
			Events = new List<WorldEvent>(events);
			Context = context;
		}
	}

	/// <summary>
	/// After each tick run the countdown restarts at this value, dropping any overshoot. With
	/// deltaTime 0.1, tick triggers run on every 50th tick.
	/// </summary>
	private const float TICK_TRIGGER_INTERVAL = 5f;
	private float timeLeftForTickTrigger;

	/// <summary>
	/// inited guards the one-time owner subscription and initTriggered guards the Init event.
	/// </summary>
	private bool inited;
	private bool initTriggered;

	private Dictionary<string, float> variables = new Dictionary<string, float>();

	private List<Trigger> triggers = new List<Trigger>();

	public event Action<string> EntityDeployed;

	public override void SetWorld(TileWorld world)
	{
		base.SetWorld(world);
		timeLeftForTickTrigger = TICK_TRIGGER_INTERVAL;
		ClearTriggers();
		foreach (WorldTrigger setupTrigger in world.Setup.Triggers)
		{
			// Each closure holds its own setup trigger.
			WorldTrigger tempTrigger = setupTrigger;
			AddTrigger(delegate
			{
				TryTrigger(tempTrigger);
			}, setupTrigger.events);
		}
	}

	public override void Tick(float deltaTime)
	{
		base.Tick(deltaTime);

		// With a start dialog and prompts available, Init runs from the dialog's completion
		// callback. initTriggered is set either way, so this block runs once.
		if (!initTriggered && Transition.State == TranstionState.FadedOut)
		{
			bool deferredToDialog = false;
			WorldSetup setup = World.Setup;
			CampaignNode campaignNode = setup.GetCampaignNode();
			if (campaignNode != null && campaignNode.startDialog != null && Session.Instance.Prompts != null)
			{
				Session.Instance.Prompts.RunDialogDirect(campaignNode.startDialog, delegate
				{
					TriggerGameEvent(WorldGameEventType.Init);
				});
				deferredToDialog = true;
			}
			initTriggered = true;
			if (!deferredToDialog)
			{
				TriggerGameEvent(WorldGameEventType.Init);
			}
		}
		
		if (!inited)
		{
			inited = true;
			// Only owners present at the first tick are subscribed.
			foreach (EntityOwner owner in World.Owners.AllOwners)
			{
				owner.OwnedEntityKilled += HandleOwnedEntityKilled;
			}
		}
		timeLeftForTickTrigger -= deltaTime;
		if (timeLeftForTickTrigger <= 0f)
		{
			RunMatching((WorldEvent a) => a is WorldTickEvent);
			timeLeftForTickTrigger = TICK_TRIGGER_INTERVAL;
		}
	}

	public void AddTrigger(WorldTriggerDelegate action, WorldEvent worldEvent, object context = null)
	{
		AddTrigger(action, new WorldEvent[1] { worldEvent }, context);
	}

	public void AddTrigger(WorldTriggerDelegate action, IEnumerable<WorldEvent> worldEvents, object context = null)
	{
		triggers.Add(new Trigger(action, worldEvents, context));
	}

	/// <summary>
	/// Removes every trigger registered with that delegate.
	/// </summary>
	public void RemoveTrigger(WorldTriggerDelegate action)
	{
		triggers.RemoveAll((Trigger a) => a.Action == action);
	}

	public void ClearTriggers()
	{
		triggers.Clear();
	}

	/// <summary>
	/// Missing variables start at 0. Max with 3 on an unset key stores 3, and Add 2 then gives 5.
	/// Any other mode stores the current value unchanged.
	/// </summary>
	public void WorldVariableAction(WorldVariableAction action)
	{
		float variable = GetVariable(action.key);
		float previousValue = variable;
		if (action.mode == WorldVariableMode.Add)
		{
			variable += action.value;
		}
		else if (action.mode == WorldVariableMode.Set)
		{
			variable = action.value;
		}
		else if (action.mode == WorldVariableMode.Max)
		{
			variable = Mathf.Max(variable, action.value);
		}
		variables[action.key] = variable;
		Logger.InfoCh("actions", "Variable " + action.key + ": " + previousValue + " -> " + variable);
	}

	public float GetVariable(string key)
	{
		return (!variables.ContainsKey(key)) ? 0f : variables[key];
	}

	public void OnContextEvaluated()
	{
		RunMatching((WorldEvent e) => e is EvaluateContextEvent);
	}

	/// <summary>
	/// Notifies EntityDeployed listeners first. It then runs deploy triggers whose worldBound
	/// equals inModel, whose isSpell matches or does not care, and whose deployId is empty or
	/// equals id.
	/// </summary>
	public void TriggerDeployEvent(bool isSpell, string id, bool inModel)
	{
		Logger.LogCh("tileworld", "TriggerDeployEvent isSpell:" + isSpell + " id:" + id);
		if (this.EntityDeployed != null)
		{
			this.EntityDeployed(id);
		}
		RunMatching(delegate(WorldEvent e)
		{
			if (e is WorldDeployEvent)
			{
				WorldDeployEvent worldDeployEvent = (WorldDeployEvent)e;
				if (worldDeployEvent.worldBound == inModel && ConfigUtils.MatchesBooleanOrDontCare(isSpell, worldDeployEvent.isSpell))
				{
					return string.IsNullOrEmpty(worldDeployEvent.deployId) || worldDeployEvent.deployId == id;
				}
			}
			return false;
		});
	}

    public void TriggerGameEvent(WorldGameEventType type)
    {
        Logger.LogCh("tileworld", "TriggerGameEvent: " + type);

        RunMatching((WorldEvent e) => e is WorldGameEvent && ((WorldGameEvent)e).type == type);
    }

    public void HandleManaChangeEvent(int newMana)
    {
        Logger.LogCh("tileworld", "TriggerManaChangeEvent: ");
        RunMatching(delegate (WorldEvent e)
        {
            WorldManaChangeEvent worldManaChangeEvent = e as WorldManaChangeEvent;
            // The mana range check includes both ends.
            return worldManaChangeEvent != null && worldManaChangeEvent.newMana != null && worldManaChangeEvent.newMana.InRangeInclusive(newMana);
        });
	}

	public void TriggerSelectedEvent(EntitySelectable selectable)
	{
		if (selectable != null)
		{
			RunMatching(delegate(WorldEvent e)
			{
				if (e is WorldEntityEvent)
				{
					WorldEntityEvent worldEntityEvent = (WorldEntityEvent)e;
					return worldEntityEvent.type == EntityEventType.Selected && selectable.Entity.Matches(worldEntityEvent.selector);
				}
				return false;
			});
		}
	}

	public void TriggerDefensiveSpawnedEvent(TileEntity entity)
	{
		if (entity != null)
		{
			RunMatching(delegate(WorldEvent e)
			{
				if (e is WorldEntityEvent)
				{
					WorldEntityEvent worldEntityEvent = (WorldEntityEvent)e;
					return worldEntityEvent.type == EntityEventType.SpawnedFromOutpost && entity.Matches(worldEntityEvent.selector);
				}
				return false;
			});
		}
	}

	public void TriggerBuildingCompleteEvent()
	{
		RunMatching((WorldEvent a) => a is WorldBuildingCompleteEvent);
	}

    public void TriggerBackFromBattleEvent(bool won)
    {
        RunMatching((WorldEvent a) => a is WorldBackFromBattleEvent && (a as WorldBackFromBattleEvent).won == won);
    }

    private void HandleOwnedEntityKilled(TileEntity entity)
	{
		RunMatching(delegate(WorldEvent e)
		{
			if (e is WorldEntityEvent)
			{
				WorldEntityEvent worldEntityEvent = (WorldEntityEvent)e;
				return worldEntityEvent.type == EntityEventType.Killed && entity.Matches(worldEntityEvent.selector);
			}
			return false;
		});
	}

	/// <summary>
	/// The count is captured first, so triggers added by an action wait for a later event. The
	/// second bound ends the loop early if actions shrink the list. Once any event of a trigger
	/// matches, its action runs and its inner loop ends, so a trigger fires at most once per call.
	/// </summary>
	private void RunMatching(TriggerMatcher matcher)
	{
		int t = 0;
		int triggerCount = triggers.Count;
		while (t < triggerCount && t < triggers.Count)
		{
			Trigger trigger = triggers[t];
			List<WorldEvent> events = trigger.Events;
			int i = 0;
			int eventCount = events.Count;
			while (i < eventCount)
			{
				WorldEvent worldEvent = events[i];
				if (matcher(worldEvent))
				{
					trigger.Action(worldEvent, trigger.Context);
					i = eventCount;
				}
				i++;
			}
			t++;
		}
	}

	/// <summary>
	/// The list requirements are checked only if the single requirement is absent or passes. Null
	/// entries in the list are skipped. On success it logs and tracks the trigger's name with its
	/// index in the setup triggers, then runs the trigger's actions.
	/// </summary>
	private void TryTrigger(WorldTrigger trigger)
	{
		RequirementContext requirementContext = Session.Instance.RequirementContext;
		bool requirementsMet = true;
		if (trigger.requirement != null && !BasePredicate.Create(trigger.requirement).Evaluate(requirementContext))
		{
			requirementsMet = false;
		}
		else if (trigger.requirementList != null)
		{
			foreach (RequirementTemplate requirementTemplate in trigger.requirementList)
			{
				if (requirementTemplate != null && !BasePredicate.Create(requirementTemplate).Evaluate(requirementContext))
				{
					requirementsMet = false;
					break;
				}
			}
		}
		if (requirementsMet)
		{
			Logger.LogCh("tileworld", "WorldTrigger triggered: " + trigger.name);
			PlayerProfile profile = World.DefensiveOwner.PlayerInfo.Profile;
			Analytics.TrackEvent("tutorialgroup.action", new Dictionary<string, string>
			{
				{
					"ig_item_group",
					"lvl_" + ((profile != null) ? profile.Clide : string.Empty)
				},
				{
					"ig_item",
					trigger.name
				},
				{
					"ig_progress",
					Setup.Triggers.IndexOf(trigger).ToString()
				}
			});
			Session.Instance.Actions.Run(trigger.actions);
		}
	}
}
