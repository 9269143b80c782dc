using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// Carries the troops queued on a shuttle and lets them out when the shuttle lands: each troop is
/// created at the landing spot and, if it has an entrance, makes its entrance toward the point the
/// player deployed it at.
/// </summary>
public class ShuttleTroopDeployer : EntityComponent
{
	private class QueuedTroop
	{
		public TroopTemplate Troop;
		public Vector2 Target;
		public int TechniqueLevel;
	}

	private ShuttleTemplate shuttle;
	private readonly List<QueuedTroop> queue = new List<QueuedTroop>();

	public void SetShuttle(ShuttleTemplate shuttle)
	{
		this.shuttle = shuttle;
	}

	public void QueueTroop(TroopTemplate troop, Vector2 target, int techniqueLevel)
	{
		if (troop == null)
		{
			return;
		}

		queue.Add(new QueuedTroop { Troop = troop, Target = target, TechniqueLevel = techniqueLevel });
	}

	public override void Tick(float deltaTime)
	{
		if (queue.Count > 0)
		{
			ShuttleNavigation navigation = Entity.Navigation as ShuttleNavigation;
			if (navigation != null && navigation.state == ShuttleNavigation.State.Landed)
			{
				DeployQueued();

				// The shuttle waits on its pad until every troop it carries has been deployed.
				if (AllTroopsDeployed())
				{
					navigation.Exit();
				}
			}
		}
	}

	private void DeployQueued()
	{
		Vector3 landing = CenterPosition;
		for (int i = 0; i < queue.Count; i++)
		{
			QueuedTroop queued = queue[i];
			TileEntity troop = World.Factory.Add(queued.Troop, Entity.Owner, World.Factory.GenerateId(), landing.x, landing.y);

			if (troop.Technique != null)
			{
				troop.Technique.Level = queued.TechniqueLevel;
			}

			EntityEntrance entrance = troop.FindComponent<EntityEntrance>();
			if (entrance != null)
			{
				entrance.StartEntrance(queued.Target.x, queued.Target.y);
			}

			Entity.SpawnedEntity(troop);
		}
		queue.Clear();
	}

	private bool AllTroopsDeployed()
	{
		WorldAttackerState attackerState = World.AttackerState;
		if (attackerState == null || attackerState.Shuttles == null)
		{
			return true;
		}

		foreach (TroopShuttle troopShuttle in attackerState.Shuttles)
		{
			if (troopShuttle.template == shuttle)
			{
				foreach (TroopTemplate troop in troopShuttle.GetTroops())
				{
					if (!attackerState.HasSpentTroop(troop))
					{
						return false;
					}
				}
			}
		}
		return true;
	}
}
