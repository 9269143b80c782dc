/*
 * Passes once enough seconds have gone by since the player's most recent battle finished. A timed
 * coroutine and a static event re-run the caller's recheck when that state may have changed.
 * SetFakeBattleTime moves the last-battle time to now for every instance at once.
 */
using System.Collections.Generic;
using System;
using System.Collections;
using com.torvinex.wolf.model;
using System.Linq;

public class BattleInactivePredicate : Predicate<com.torvinex.wolf.config.BattleInactiveRequirement> {
	/// <summary>
	/// Holds one delegate per instance, so a second Attach overwrites the first.
	/// </summary>
	private Action recheckCached;
	private IEnumerator startedCoroutine;
	/// <summary>
	/// Starts at the Unix epoch, so it has no effect until SetFakeBattleTime runs.
	/// </summary>
	private static DateTime fakeBattleActiveTime = new DateTime(1970, 1, 1);

	public BattleInactivePredicate(com.torvinex.wolf.config.BattleInactiveRequirement requirement) : base(requirement) {
		startedCoroutine = null;
	}
	
	public override bool Evaluate(RequirementContext context) {
		var timeSinceBattle = TimeSinceBattle();
		return timeSinceBattle >= template.battleInactiveRequirementTO.timeSeconds;
	}

	public override void AttachUserRecheck (Action recheck) {
		recheckCached = recheck;

		var timeSinceBattle = TimeSinceBattle();
		// kick off coroutines to pick up key passes
		if (timeSinceBattle < template.battleInactiveRequirementTO.timeSeconds) {
			// For example, with timeSeconds of 300 and 120 seconds since the battle, the wait is
			// 181 seconds, which is one second past the threshold so the recheck sees a passing
			// result.
			var waitTime = template.battleInactiveRequirementTO.timeSeconds - timeSinceBattle + 1;
			startedCoroutine = DelayedRecheckCoroutine(waitTime);
			Session.Instance.StartCoroutine(startedCoroutine);
		}

		// Also rechecks whenever the fake battle time is set, because that can turn a passing
		// result into a failing one.
		fakeBattleTimeSet += recheck;
	}

	public override void DetachUserRecheck (Action recheck) {
		fakeBattleTimeSet -= recheck;
		if (startedCoroutine != null) {
			Session.Instance.StopCoroutine(startedCoroutine);
			startedCoroutine = null;
		}

		recheckCached = null;
	}

	private IEnumerator DelayedRecheckCoroutine(float delayTime) {
		// WaitForSeconds runs on Unity's scaled game time.
		yield return new UnityEngine.WaitForSeconds(delayTime);
		recheckCached();
	}

	private float TimeSinceBattle() {
		var profile = Session.Instance.Profile;
		var records = profile.Records.RecentAttacks;
		// With no records the epoch is the baseline, so the elapsed time is very large and the
		// check passes.
		DateTime lastbattleTime = new DateTime(1970, 1, 1);

		if (records.Count > 0) {
			// Sorts the profile's own list in place, newest first, by start timestamp.
			records.Sort((left, right) => (int)(right.timestamp - left.timestamp));
			// look at when the battle finished so they count as "inactive" while battling
			var lastBattle = records.First();
			var lastAttacktime = DateUtils.UnixTimeStampToDateTime((long)lastBattle.timestamp);
			var timeBetweenStartAndFinish = ConfigUtils.GetTimeTaken(lastBattle, false);
			// The finish time is the start time plus the time the attack took.
			lastbattleTime = lastAttacktime + timeBetweenStartAndFinish;
		}

		// reset the battle counter for testing purposes
		lastbattleTime = fakeBattleActiveTime > lastbattleTime ? fakeBattleActiveTime : lastbattleTime;

		DateTime currentTime = ServerTime.Instance.GetCurrentTime();
		return (float)(currentTime - lastbattleTime).TotalSeconds;
	}

	public static event Action fakeBattleTimeSet;
	public static void SetFakeBattleTime() {
		// Setting the fake time to now makes the check fail until timeSeconds pass, then notifies
		// any attached rechecks.
		fakeBattleActiveTime = ServerTime.Instance.GetCurrentTime();
		if (fakeBattleTimeSet != null) {
			fakeBattleTimeSet();
		}
	}
}
