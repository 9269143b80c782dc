/*
 * Tracks one dispatch task slot on the client: its cooldown, the mission assigned to it, and when
 * that mission completes and expires. Times are computed from the slot's data when the object is
 * built and again after the start and cooldown transitions, and the query methods compare them
 * with server time. The skip, cancel, expire and claim actions charge premium through
 * Requirements.Act where a cost applies, start a server command, set a guard flag and fire
 * OnStatusUpdated. EnterCooldown clears every flag and time so the same object can carry the slot
 * into its next cycle.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System;
using System.Collections.Generic;

using comms;

public class DispatchMissionStatus
{
    private bool skippedCooldown;
    private bool skippedMission;
    private bool signalledComplete;
    private bool expired;

    /// <summary>
    /// Invoked through OnUpdated after every state change. Assigning it replaces any earlier
    /// listener.
    /// </summary>
    public Action OnStatusUpdated;
    private long completeTimeLong;
    private DateTime completeTime = DateTime.MinValue;
    private DateTime expiryTime = DateTime.MinValue;
    private DateTime cooldownTime = DateTime.MinValue;

    public DispatchMissionStatus(DispatchMissionTaskSlotTO taskSlot)
    {
    	TaskSlot = taskSlot;
    	SetCooldownTimes();

    	// An empty slot skips the lookup, so Mission stays null and only the cooldown time is set.
    	if (taskSlot.mission != null)
    	{
    		Mission = UserDispatchMissions.GetMissionById(taskSlot.mission.missionId);
    		SetStartTimes();
    		SetExpiryTimes();
    	}
    }

    public DispatchMissionTaskSlotTO TaskSlot { get; protected set; }
    public DispatchMission Mission { get; protected set; }


    public bool HasMission()
    {
    	return TaskSlot.mission != null && Mission != null;
    }

    public bool HasStarted()
    {
    	// With no mission, the null-conditional yields null and the comparison is false.
    	return TaskSlot.mission?.startTime > 0;
    }

	public bool CanClaim() 
	{
		return TaskSlot.mission == null ? false : IsCompleted() && !TaskSlot.mission.rewarded;
	}

	public bool CanStart()
	{
		return TaskSlot.mission == null ? false : !HasStarted() && HasMission();
	}

	public bool Claimed() 
	{
		return TaskSlot.mission == null ? false : IsCompleted() && TaskSlot.mission.rewarded;
	}

	protected bool IsCompleted()
	{
		// Completed means server time is strictly past the computed completion time. Callers check
		// that TaskSlot.mission is non-null before calling this.
		bool result = false;
		DateTime now = ServerTime.Instance.GetCurrentTime();
		if (TaskSlot.mission.startTime > 0)
		{
			DateTime completeTime = GetMissionCompleteTime();
			result = now > completeTime;
		}
		return result;
	}

	public bool CanSkipCooldown()
	{
		return Mission == null && TaskSlot.nextAvailableTime > 0 && !skippedCooldown;
	}

    public bool CanExpire() 
    {
    	return expiryTime != DateTime.MinValue;
    }

   	public bool HasExpired()
   	{
   		bool result = false;
   		// A mission with no expiry duration leaves expiryTime at MinValue, so it never expires.
   		if (CanExpire())
   		{
    		DateTime now = ServerTime.Instance.GetCurrentTime();
   			if (now > expiryTime)
   			{
   				result = true;
   			}
   		}
   		return result;
   	}

   	/// <summary>
   	/// Polled. With no mission, the cooldown is cleared once server time passes nextAvailableTime;
   	/// SkipCooldown then charges zero premium. With a mission, the completion listener fires at
   	/// most once per cycle because signalledComplete is set.
   	/// </summary>
   	public void Update()
   	{
   		if (Mission == null)
        {
            long serverTime = ServerTime.Instance.GetCurrentTimeLong();
            if (serverTime > TaskSlot.nextAvailableTime)
            {
                SkipCooldown(serverTime);
            }
        }
   		else if (HasStarted() && !signalledComplete && CanClaim())
   		{
   			signalledComplete = true;
   			OnUpdated();
   		}
   	}

    public void SkipCooldown(long skipTime)
    {
        if (!skippedCooldown)
        {
            int premium = 0;
            // Premium is charged only when skipping early. The cost comes from the time left until
            // cooldownTime.
            if (skipTime < TaskSlot.nextAvailableTime)
            {
                TimeSpan remainingTime = cooldownTime - DateUtils.UnixTimeStampToDateTime(skipTime);
                premium = UserDispatchMissions.GetDispatchAdjustedCost(remainingTime);
            }
            Requirements.Act(ConfigUtils.CreateResource(ResourceType.Premium, premium), 
                result => {
                    if (result.Success)
                    {
                        PayToSkipMissionSlotCoolDownCommand.StartCoroutine(TaskSlot, skipTime, premium);
                        // The guard flag is set only inside the success callback, so a failed
                        // payment leaves the skip available to retry.
                        skippedCooldown = true;
                        OnUpdated();
                    }
                          });
        }
    }

    public void SkipMission(long skipTime)
    {
        // This flag is shared with CancelMission, so once either one runs, the other is a no-op
        // until EnterCooldown.
        if (!skippedMission)
        {
            int premium = 0;
            if (skipTime < GetMissionCompleteTimeLong())
            {
                TimeSpan remainingTime = GetMissionCompleteTime() - DateUtils.UnixTimeStampToDateTime(skipTime);
                premium = UserDispatchMissions.GetDispatchAdjustedCost(remainingTime);
            }
            Requirements.Act(ConfigUtils.CreateResource(ResourceType.Premium, premium), 
                result => {
                    if (result.Success)
                    {
                        FinishAndClaimDispatchMissionCommand.StartCoroutine(TaskSlot, skipTime, premium);
                        skippedMission = true;
                        OnUpdated();
                    }
                          });
        }
    }

    public void CancelMission(bool declined = false)
    {
    	if (!skippedMission)
    	{
			CancelCurrentMissionCommand.StartCoroutine(TaskSlot, declined);
	        skippedMission = true;
			OnUpdated();
    	}
    }

    public void ExpireMission()
    {
    	if (!expired)
		{
			ExpireDispatchMissionCommand.StartCoroutine(TaskSlot);
            expired = true;
			OnUpdated();
    	}
    }

    public DateTime GetCooldownCompleteTime()
    {
    	return cooldownTime;
    }

	public DateTime GetMissionCompleteTime()
	{
        return completeTime;
	}

	public long GetMissionCompleteTimeLong()
	{
        return completeTimeLong;
	}

   	public DateTime GetMissionExpiryTime()
   	{
        return expiryTime;
   	}

    public void ClaimMission(long skipTime)
    {
        // This requires the mission to be completed and not yet rewarded. Setting rewarded on
        // success makes CanClaim false and Claimed true.
        if (CanClaim())
        {
            TimeSpan remainingTime = GetMissionCompleteTime() - DateUtils.UnixTimeStampToDateTime(skipTime);
            int premium = UserDispatchMissions.GetDispatchAdjustedCost(remainingTime);
            Requirements.Act(ConfigUtils.CreateResource(ResourceType.Premium, premium), 
                result => {
                    if (result.Success)
                    {
                        PayToSkipMissionSlotCoolDownCommand.StartCoroutine(TaskSlot, skipTime, premium);
                        TaskSlot.mission.rewarded = true;
                        OnUpdated();
                    }
                          });
        }
    }

    private void OnUpdated()
    {
        if (OnStatusUpdated != null)
        {
            OnStatusUpdated();
        }
    }

    public void StartMission(long startTime, List<string> troops)
    {
        // This assumes the slot already holds a mission. startTime must be written before
        // SetStartTimes runs, because that method reads it to compute completion.
        TaskSlot.mission.startTime = startTime;
        TaskSlot.mission.assignedTroopId.AddRange(troops);
        SetStartTimes();
        OnUpdated();
    }

    public void EnterCooldown(long nextAvailableAt)
	{
		// Clears every one-shot guard so the next mission in this slot can be skipped, cancelled,
		// expired or signalled again.
		skippedMission = false;
		skippedCooldown = false;
		signalledComplete = false;
		expired = false;
		// The times are reset before the new cooldown is set, so a nextAvailableAt of 0 leaves
		// cooldownTime at MinValue.
		ResetTimes();

		Mission = null;
		TaskSlot.mission = null;
		TaskSlot.nextAvailableTime = nextAvailableAt;
		SetCooldownTimes();

		OnUpdated();
    }

    private void ResetTimes()
    {
        completeTimeLong = 0L;
        completeTime = DateTime.MinValue;
        expiryTime = DateTime.MinValue;
        cooldownTime = DateTime.MinValue;
    }

    private void SetCooldownTimes()
    {
	    if (TaskSlot.nextAvailableTime > 0)
       	    cooldownTime = DateUtils.UnixTimeStampToDateTime(TaskSlot.nextAvailableTime);
    }

    private void SetStartTimes()
    {
	    if (TaskSlot.mission !=null && Mission != null && TaskSlot.mission.startTime > 0)
	    {
	        // Completion is start plus duration. For example, a 600-second mission completes 600
	        // seconds after the converted start time. completeTimeLong holds the same instant
	        // converted back to a long timestamp for comparison with skipTime.
	        completeTime = DateUtils.UnixTimeStampToDateTime(TaskSlot.mission.startTime).AddSeconds(Mission.durationSeconds);
            completeTimeLong = DateUtils.DateTimeToUnixMSTimestamp(completeTime);
        }
    }

    private void SetExpiryTimes()
    {
	    // Expiry counts from the mission's creation time, not from its start.
	    if (TaskSlot.mission !=null && Mission != null && Mission.expiryDurationSeconds > 0)
       	    expiryTime = DateUtils.UnixTimeStampToDateTime(TaskSlot.mission.createTime).AddSeconds(Mission.expiryDurationSeconds);
    }
}
