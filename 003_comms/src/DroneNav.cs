/*
 * Runs a builder drone that rests in its pad's cradle, wakes and takes off when its assigned
 * building has work in progress, circles that building, and flies back to dock when the work ends
 * or becomes invalid. MainTaskLoop advances the cradle states one step per pass and hands off to
 * the work or home coroutine. Each of those waits for Tiles.HasCycleToPathFind before it asks for
 * a path. SetHome must run before work is cleared, since clearing work retargets home. SetState
 * keeps the pad animations in step with DroneState.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class DroneNav : VillagerNav
{
	private const float TWO_PI = (float)(Math.PI * 2d);

	public enum DroneState
	{
		InactiveInCradle,
		ActiveInCradle,
		TakingOff,
		Walking,
		Working
	}

	private EntityBuilding home;

	private EntityBuilding work;

	/// <summary>
	/// False until the first trip to the current work has begun; after that, passes orbit instead
	/// of travelling. Reset when heading home and on entering edit mode.
	/// </summary>
	private bool isAtTarget;

	/// <summary>
	/// buildingRadius and optimalDistance bound the ring where orbit points are placed;
	/// SetTargetEntity sets both.
	/// </summary>
	private float buildingRadius;

	private float optimalDistance;

	private DronePadViewComponent _dronePad;

	private TroopAnimationGroup droneAnimations;

	private bool dockSet;

	private Vector3 _homePos;

	private EntityAnimationStack actionAnimation;

	public DroneNav()
	{
		EditModeWalkSpeedIncrease = 0.5f;
	}

	public DroneState state { get; private set; }

	/// <summary>
	/// Cached once found; while the view or component is missing it stays null and is searched for
	/// again on the next read.
	/// </summary>
	private DronePadViewComponent DronePad
	{
		get
		{
			if (_dronePad == null && home != null)
			{
				EntityView entityView = WorldView.Current.FindView(home.Entity);
				if (entityView != null)
				{
					_dronePad = entityView.FindViewComponent<DronePadViewComponent>();
				}
			}
			return _dronePad;
		}
	}

	private Vector3 DockingPosition
	{
		get
		{
			if (!dockSet && home != null)
			{
				_homePos = GetDroneDockingPosition(home);
				dockSet = true;
			}
			return _homePos;
		}
	}

	/// <summary>
	/// Moves the Moved subscription from the old home to the new one, so only the current pad's
	/// moves clear the cached dock point.
	/// </summary>
	public void SetHome(EntityBuilding home)
	{
		if (this.home != null)
		{
			this.home.Position.Moved -= OnPadMoved;
		}
		this.home = home;
		home.Position.Moved += OnPadMoved;
		SetTargetEntity(home.Entity, false, false);
	}

	protected void OnPadMoved(EntityPosition newPosition)
	{
		dockSet = false;
	}

	public override void SetParent(TileEntity parent)
	{
		// Set directly, not through SetState, so no cradle animation is pushed at spawn.
		state = DroneState.InactiveInCradle;
		base.SetParent(parent);
		Position.ReleaseCollider();
	}

	/// <summary>
	/// When the work is gone, removed or finished, this also clears it and points the drone back at
	/// home.
	/// </summary>
	public bool HasValidWork()
	{
		bool workValid = work != null && !work.Entity.IsRemoved && work.WorkInProgress;
		if (!workValid)
		{
			SetWork(null);
		}
		return workValid;
	}

	public void SetWork(EntityBuilding work)
	{
		this.work = work;
		if (work != null)
		{
			SetTargetEntity(work.Entity, false, false);
		}
		else
		{
			SetTargetEntity(home.Entity, false, false);
		}
	}

	private bool CanMove()
	{
		// False while the target is being moved, which pauses work until it is set down.
		return TargetEntity.Selectable == null || !TargetEntity.Selectable.Moving;
	}

	private bool ShouldBeWorking()
	{
		return HasValidWork() && CanMove();
	}

	private bool AtHome()
	{
		return Position.IsInRange(DockingPosition, 0f);
	}

	/// <summary>
	/// With work: an inactive drone activates, an active one asks the pad to release it and takes
	/// off, and once the pad reports released the work task runs. Without work: fly home, have the
	/// pad take the drone back, then go inactive.
	/// </summary>
	protected override IEnumerator MainTaskLoop()
	{
		while (!Entity.IsRemoved)
		{
			if (ShouldBeWorking())
			{
				if (DronePad != null && DronePad.HasReleased())
				{
					yield return BuilderWorkTask();
				}
				else if (state == DroneState.InactiveInCradle)
				{
					SetState(DroneState.ActiveInCradle);
					yield return 1f;
				}
				else if (state == DroneState.ActiveInCradle)
				{
					if (DronePad != null)
					{
						DronePad.DroneRelease();
					}
					SetState(DroneState.TakingOff);
					yield return 1f;
				}
			}
			else if (!AtHome())
			{
				yield return BuilderHomeTask();
			}
			else if (DronePad != null && DronePad.HasReleased())
			{
				DronePad.DroneReturn();
				yield return 1f;
			}
			else
			{
				SetState(DroneState.InactiveInCradle);
				yield return 3f;
			}
			yield return null;
		}
	}

	private IEnumerator BuilderWorkTask()
	{
		// The first pass travels to a ring point and later passes orbit to new ones. After each
		// move the drone faces its target and plays the work animation.
		while (ShouldBeWorking())
		{
			if (!isAtTarget)
			{
				isAtTarget = true;
				yield return TravelToBuildingTask(work);
			}
			else
			{
				yield return OrbitBuildingTask(work);
			}
			Position.FaceToTarget();
			SetState(DroneState.Working);
			yield return 10f;
		}
	}

	private IEnumerator BuilderHomeTask()
	{
		isAtTarget = false;
		while (!AtHome())
		{
			yield return TravelHomeTask();
		}
	}

	private IEnumerator TravelHomeTask()
	{
		while (!Tiles.HasCycleToPathFind())
		{
			yield return null;
		}
		SetState(DroneState.Walking);
		SetPathTo(DockingPosition, 0f);
		// The dock point is appended so the path ends exactly there, as AtHome's zero range
		// requires.
		path.Add(DockingPosition);
		yield return FollowPathTask();
	}

	private Vector3 GetDroneDockingPosition(EntityBuilding targetBuilding)
	{
		if (DronePad != null)
		{
			GameObject droneSpawnNode = DronePad.GetDroneSpawnNode();
			if (droneSpawnNode != null)
			{
				return TileViewUtils.ModelToView(droneSpawnNode.transform.position);
			}
		}
		return targetBuilding.CenterPosition;
	}

	public override void SetTargetEntity(TileEntity value, bool soft = false, bool highPriority = false)
	{
		base.SetTargetEntity(value, soft, highPriority);
		// Ring size comes from the footprint: the half-diagonal, plus half of √2. A 3×3 target
		// gives √(1.5²+1.5²) ≈ 2.12 and optimalDistance ≈ 2.83.
		float halfWidthSquared = value.Position.TileWidth * 0.5f * (value.Position.TileWidth * 0.5f);
		float halfHeightSquared = value.Position.TileHeight * 0.5f * (value.Position.TileHeight * 0.5f);
		buildingRadius = Mathf.Sqrt(halfWidthSquared + halfHeightSquared);
		optimalDistance = buildingRadius + Mathf.Sqrt(2f) * 0.5f;
	}

	private IEnumerator TravelToBuildingTask(EntityBuilding targetBuilding)
	{
		while (!Tiles.HasCycleToPathFind())
		{
			yield return null;
		}
		SetState(DroneState.Walking);
		Vector3 location = CreateRandomBuildingOrbitPosition(targetBuilding);
		SetPathTo(location, 0f);
		path.Add(new Vector3(location.x, location.y));
		Logger.DebugCh("tileworld", "Drone target " + location);
		yield return FollowPathTask();
	}

	private IEnumerator OrbitBuildingTask(EntityBuilding targetBuilding)
	{
		while (!Tiles.HasCycleToPathFind())
		{
			yield return null;
		}
		SetState(DroneState.Walking);
		SetOrbitPathTo(CreateRandomBuildingOrbitPosition(targetBuilding), targetBuilding.CenterPosition);
		yield return FollowPathTaskStaring();
	}

	protected void SetOrbitPathTo(Vector3 targetPos, Vector3 targetCenter)
	{
		// Builds an arc. The offset from the centre turns toward the target offset by at most 0.25
		// rad per step, keeping its length, and adds one point per step, so a quarter turn gives
		// seven points. It stops on an exact match or when a step no longer changes the offset.
		path.Clear();
		Vector3 startOffset = Position.CenterPosition - targetCenter;
		Vector3 targetOffset = targetPos - targetCenter;
		Vector3 current = startOffset;
		Vector3 pathPoint = CenterPosition;
		while (!current.Equals(targetOffset))
		{
			Vector3 rotated = Vector3.RotateTowards(current, targetOffset, 0.25f, 0f);
			if (!rotated.Equals(current))
			{
				current = rotated;
				pathPoint = targetCenter + current;
				path.Add(new Vector3(pathPoint.x, pathPoint.y));
				continue;
			}
			break;
		}
	}

	/// <summary>
	/// Faces the target every tick so the drone keeps looking at the building while it circles.
	/// </summary>
	protected IEnumerator FollowPathTaskStaring()
	{
		while (path.Count > 0)
		{
			SetNextPathNode();
			while (!ReachedTargetPosition())
			{
				ApplyNavigation(World.TickDeltaTime);
				Position.FaceToTarget();
				Travelling = true;
				yield return null;
			}
		}
		path.Clear();
		Travelling = false;
	}

	private Vector3 CreateRandomBuildingOrbitPosition(EntityBuilding targetBuilding)
	{
		Vector3 centerPosition = targetBuilding.CenterPosition;
		Vector3 orbitOffset = new Vector3(0f, 0f, 0f);
		// Every draw has length optimalDistance, so the check mainly rejects the zero start value.
		while (orbitOffset.magnitude < buildingRadius || orbitOffset.magnitude > optimalDistance)
		{
			float angle = World.UnSyncedRandom.Range(0f, TWO_PI);
			orbitOffset = new Vector3(optimalDistance * Mathf.Cos(angle), optimalDistance * Mathf.Sin(angle));
		}
		return targetBuilding.CenterPosition + orbitOffset;
	}

	public override bool ReachedTargetPosition()
	{
		return Position.IsInRange(targetPosition, 0f);
	}

	protected override TroopAnimationGroup GetAnimationGroup()
	{
		// Caches the first "drone_basic" group; if none exists, it returns null and searches again
		// on the next call.
		if (droneAnimations == null)
		{
			foreach (TroopAnimationGroup troopAnimationGroup in Config.Shared.troopAnimationGroups)
			{
				if (troopAnimationGroup.id == "drone_basic")
				{
					droneAnimations = troopAnimationGroup;
					break;
				}
			}
		}
		return droneAnimations;
	}

	public void SetState(DroneState newState)
	{
		// Acts only on a change. The previous action animation is popped before a new one is
		// pushed. Walking has no template, so entering it only ends the old animation. The state
		// is stored even when no animation group is found.
		if (newState != state)
		{
			TroopAnimationGroup animationGroup = GetAnimationGroup();
			if (animationGroup != null)
			{
				TroopAnimationTemplate troopAnimationTemplate = null;
				switch (newState)
				{
				case DroneState.InactiveInCradle:
					troopAnimationTemplate = animationGroup.deactivate;
					break;
				case DroneState.ActiveInCradle:
					troopAnimationTemplate = animationGroup.activate;
					break;
				case DroneState.TakingOff:
					troopAnimationTemplate = animationGroup.takeOff;
					break;
				case DroneState.Working:
					troopAnimationTemplate = animationGroup.work;
					break;
				}
				if (actionAnimation != null)
				{
					actionAnimation.Pop();
					actionAnimation = null;
				}
				if (troopAnimationTemplate != null)
				{
					actionAnimation = Status.PushAnimation(troopAnimationTemplate, 0f);
				}
			}
			state = newState;
		}
	}

	protected override IEnumerator EditModeTask()
	{
		// Makes the next work pass travel to the building again rather than orbit.
		isAtTarget = false;
		return base.EditModeTask();
	}
}
