using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;
using UnityEngine;

public class UserDispatchMissions : PlayerComponent, ISessionManaged
{
	/// <summary>
	/// Any time the server sends a new mission to the client this gets fired. Enables the front end to update an interface based on UI.
	/// </summary>
	public Action<string> OnSlotUpdated;

	/// <summary>
	/// Cached on first read and shared by every instance; later config changes are not picked up.
	/// </summary>
	private static List<DispatchMissionSlot> _slots;
	public static List<DispatchMissionSlot> Slots
	{
		get
		{
			if (_slots == null)
			{
				_slots = Config.Shared.dispatchMissionSlot.Cast<DispatchMissionSlot>().ToList();
			}
			return _slots;
		}
	}

	/// <summary>
	/// We are currently using the same time to gold conversion, but adjusting for a free time to purchase
	/// </summary>
	public static int GetDispatchAdjustedCost(TimeSpan timeToSkip)
	{
		var globals = Config.Shared.globals;
		return TimeCost.GetAdjustedCostForTime(timeToSkip, globals.dispatchTimeSkipMultiplier,
										(int)globals.dispatchTimeSkipFreeSecs);
	}

	/// <summary>
	/// Linear search over the cached slots; returns null when no slot has this id.
	/// </summary>
	public static DispatchMissionSlot GetSlotById(string id)
	{
		foreach (var slot in Slots)
		{
			if (slot.id == id)
			{
				return slot;
			}
		}
		return null;
	}

	/// <summary>
	/// Reads the config list directly each call rather than a cache; returns null on no match.
	/// </summary>
	public static DispatchMission GetMissionById(string id)
	{
		foreach (var mission in Config.Shared.dispatchMission)
		{
			if (mission.id == id)
			{
				return mission;
			}
		}
		return null;
	}

	/// <summary>
	/// Reference to each currently available mission the player has. Key is slotId, value is the current mission.
	/// Duplicate missions could be available, but only 1 is allowed to exist in any slot at any time.
	/// </summary>
	private Dictionary<string, DispatchMissionStatus> currentMissions = new Dictionary<string, DispatchMissionStatus>();

	/// <summary>
	/// Summary of all slots built by GetMissionStatus: counts per state plus one representative
	/// slot for each.
	/// </summary>
	public class MissionStatus
	{
		public int canClaim;
		public int canStart;
		public int hasStarted;
		public int inCooldown;

		public DispatchMissionStatus claimable; // 1 or more missions can be claimed
		public DispatchMissionStatus startable; // 1 or more missions can be started
		public DispatchMissionStatus inprogress; // 1 or more missions are In Progress
		public DispatchMissionStatus incoming; // 1 or more missions are Cooling Down
	}


	public override void SetParent(PlayerProfile profile)
	{
		base.SetParent(profile);
		Profile.Info.LevelChanged += HandleLevelChange;
	}

	/// <summary>
	/// Only slots the player has reached by level and that hold no status yet get a request, so
	/// slots already tracked are left alone.
	/// </summary>
	private void HandleLevelChange()
	{
		if (!Enabled())
		{
			return;
		}

		var playerLevel = this.Profile.Info.GetLevel();

		foreach (var slot in Config.Shared.dispatchMissionSlot)
		{
			if (playerLevel >= slot.minPlayerLevel
				&& (!currentMissions.ContainsKey(slot.id) || currentMissions[slot.id] == null))
			{
				// A next available time of 0 puts the slot's cooldown at the epoch, already past,
				// so the slot can be filled at once.
				var DispatchMissionTaskSlotTO = new DispatchMissionTaskSlotTO()
				{
					slotId = slot.id,
					nextAvailableTime = 0
				};

				PayToSkipMissionSlotCoolDownCommand.StartCoroutine(DispatchMissionTaskSlotTO
					, ServerTime.Instance.GetCurrentTimeLong(), 0);
			}

		}
	}

	/// <summary>
	/// Replacing a slot must unhook the old status first, or a stale status would keep raising
	/// OnSlotUpdated.
	/// </summary>
	private void AddTaskSlot(DispatchMissionTaskSlotTO taskSlot)
	{
		DispatchMissionStatus currentSlotStatus = new DispatchMissionStatus(taskSlot);
		currentSlotStatus.OnStatusUpdated += Updated;

		if (currentMissions.ContainsKey(taskSlot.slotId))
		{
			DispatchMissionStatus oldSlotStatus = currentMissions[taskSlot.slotId];
			oldSlotStatus.OnStatusUpdated -= Updated;
			currentMissions[taskSlot.slotId] = currentSlotStatus;
		}
		else
		{
			currentMissions.Add(taskSlot.slotId, currentSlotStatus);
		}
	}

	public override void PopulateFromTO(PlayerTO player)
	{
		if (player.dispatchMissionSlots != null)
		{
			foreach (var status in player.dispatchMissionSlots.slots)
			{
				AddTaskSlot(status);
			}
		}

		// Mocked comms get placeholder cooldown slots after the real data, for slots the server
		// did not send.
		if (DeviceSettings.MockedComms)
		{
			FillDebugNeedMissions();
		}
	}


	private void FillDebugNeedMissions()
	{
		// Each placeholder waits longer than the last: 2, then 4 more, then 8 more minutes, so the
		// waits are 2, 6 and 14 minutes.
		int seconds = 2;
		DateTime currentTime = ServerTime.Instance.GetCurrentTime();

		foreach (var slot in Slots)
		{
			if (!currentMissions.ContainsKey(slot.id))
			{
				var taskSlot = new DispatchMissionTaskSlotTO();
				currentTime = currentTime.AddMinutes(seconds);
				taskSlot.nextAvailableTime = DateUtils.DateTimeToUnixMSTimestamp(currentTime);
				taskSlot.slotId = slot.id;
				seconds *= 2;
				AddTaskSlot(taskSlot);
			}
		}
	}

	/// <summary>
	/// Used to populate missions for debug purposes.
	/// </summary>
	private void FillDebugMissions()
	{
		var availableSlots = new List<DispatchMissionSlot>();
		availableSlots.AddRange(Slots);

		foreach (var mission in Config.Shared.dispatchMission)
		{
			if (availableSlots.Count == 0)
			{
				break;
			}

			// Each mission takes the first free slot whose ranges include its range, and that slot
			// is then used up.
			foreach (var slot in availableSlots)
			{
				if (slot.ranges.Contains(mission.range))
				{
					DispatchMissionTaskTO missionTO = new DispatchMissionTaskTO();
					missionTO.missionId = mission.id;
					missionTO.createTime = ServerTime.Instance.GetCurrentTimeLong();
					DispatchMissionTaskSlotTO statusTO = new DispatchMissionTaskSlotTO();
					statusTO.mission = missionTO;
					statusTO.slotId = slot.id;
					AddTaskSlot(statusTO);
					// Removing from the list being iterated is only allowed because the break
					// follows straight after.
					availableSlots.Remove(slot);
					break;
				}
			}
		}
	}


	public override void PopulateToTO(PlayerTO player)
	{
		if (player.dispatchMissionSlots == null)
		{
			player.dispatchMissionSlots = new DispatchMissionTaskSlotsTO();
		}

		// Slots are rebuilt from current state each save, so stale entries in the record are
		// dropped.
		player.dispatchMissionSlots.slots.Clear();

		foreach (var status in currentMissions.Values)
		{
			player.dispatchMissionSlots.slots.Add(status.TaskSlot);
		}
	}

	/// <summary>
	/// Checks the status of all the tasks to update UI accordingly.
	/// </summary>
	public void Update()
	{
		// Walks by index from the end; a status update that changes the dictionary can invalidate
		// a foreach enumerator.
		for (int i = currentMissions.Values.Count - 1; i >= 0; --i)
		{
			DispatchMissionStatus status = currentMissions.Values.ElementAt(i);
			if (status != null)
			{
				status.Update();
			}
		}
	}

	public void Dispose()
	{
	}

	/// <summary>
	/// Returns the list of current missions.
	/// </summary>
	public List<DispatchMissionStatus> GetMissions()
	{
		var missionList = new List<DispatchMissionStatus>();
		missionList.AddRange(currentMissions.Values);
		// Sorted by slot id so the UI shows a stable order, since dictionary order is not
		// guaranteed.
		missionList.Sort((DispatchMissionStatus a, DispatchMissionStatus b) =>
	   {
		   var aSlotId = a.TaskSlot.slotId;
		   var bSlotId = b.TaskSlot.slotId;
		   return string.Compare(aSlotId, bSlotId);
	   });

		return missionList;
	}

	public DispatchMissionStatus GetMissionStatusByMissionId(string missionId)
	{
		foreach (var pair in currentMissions)
		{
			if (pair.Value.Mission != null
				&& pair.Value.Mission.id == missionId)
			{
				return pair.Value;
			}
		}
		return null;
	}

	public MissionStatus GetMissionStatus()
	{
		/// <summary>
		/// Create a new MissionStatus instance to track our status.
		/// </summary>
		var ret = new MissionStatus();

		/// <summary>
		/// Loop through our current missions, so we can process their status
		/// </summary>
		for (int i = 0; i < currentMissions.Count; ++i)
		{
			var status = currentMissions.Values.ElementAt(i);
			if (status != null)
			{
				// The branches are checked in priority order: claimable, then in progress, then
				// startable, then cooldown; a slot counts toward only one.
				if (status.CanClaim())
				{
					ret.canClaim += 1;
					if (ret.claimable == null)
					{ //first one picked
						ret.claimable = status;
					}
				}
				else if (status.HasStarted())
				{
					ret.hasStarted += 1;
					if (ret.inprogress == null)
					{ //first value set sticks
						ret.inprogress = status;
					}
				}
				else if (status.CanStart()
					&& !status.HasExpired())
				{
					ret.canStart += 1;
					if (ret.startable == null)
					{ //first one wins
						ret.startable = status;
					}
					else if (status.CanExpire())
					{//small is the soonest in expiring path
						if (!ret.startable.CanExpire() || ret.startable.GetMissionExpiryTime() > status.GetMissionExpiryTime())
						{
							ret.startable = status;
						}
					}
				}
				else if (!status.HasMission())
				{
					ret.inCooldown += 1;
					// The slot whose cooldown ends first is kept so the UI can show the next
					// incoming mission.
					if (ret.incoming == null
						|| ret.incoming.GetCooldownCompleteTime() > status.GetCooldownCompleteTime())
					{ //small is the soonest in cooldown path
						ret.incoming = status;
					}
				}
			}
		}
		return ret;
	}


	public void SetNewMission(string slotId, DispatchMissionTaskSlotTO newMission)
	{
		AddTaskSlot(newMission);
		MissionUpdated(slotId);
	}

	/// <summary>
	/// Starts the DispatchMission.
	/// </summary>
	public void StartMission(string slotId, long startTime, List<string> troops)
	{
		if (currentMissions.ContainsKey(slotId))
		{
			DispatchMissionStatus status = currentMissions[slotId];
			status.StartMission(startTime, troops);
			MissionUpdated(slotId);
		}
	}

	public void MissionUpdated(string slotId)
	{
		if (OnSlotUpdated != null)
		{
			OnSlotUpdated(slotId);
		}
	}

	/// <summary>
	/// Raised by any status change; an empty id means no single slot is named.
	/// </summary>
	public void Updated()
	{
		if (OnSlotUpdated != null)
		{
			OnSlotUpdated(string.Empty);
		}
	}

	public List<TroopTemplate> GetAllTroopsOnDispatch()
	{
		var allTroops = new List<TroopTemplate>();
		// Troop ids that are empty or unknown to the config are skipped rather than failing.
		foreach (var missionStatus in this.currentMissions.Values)
		{
			if (missionStatus != null
				&& missionStatus.TaskSlot != null
				&& missionStatus.TaskSlot.mission != null
				&& missionStatus.TaskSlot.mission.assignedTroopId != null)
			{
				foreach (var troopId in missionStatus.TaskSlot.mission.assignedTroopId)
				{
					if (!String.IsNullOrEmpty(troopId))
					{
						var troop = Config.Shared.GetTroopById(troopId);
						if (troop != null)
						{
							allTroops.Add(troop);
						}
					}
				}
			}
		}
		return allTroops;
	}

	public void MoveMissionToCooldown(string slotId, long nextAvailable)
	{
		if (currentMissions.ContainsKey(slotId))
		{
			DispatchMissionStatus status = currentMissions[slotId];
			status.EnterCooldown(nextAvailable);
			MissionUpdated(slotId);
		}
	}


	public void PayToSkipMission(string slotId, long skipTime)
	{
		if (currentMissions.ContainsKey(slotId))
		{
			DispatchMissionStatus status = currentMissions[slotId];
			status.SkipMission(skipTime);
			MissionUpdated(slotId);
		}
	}

	public bool Enabled()
	{
		return GameFeatures.Instance.DispatchMissionsEnabled;
	}
}
