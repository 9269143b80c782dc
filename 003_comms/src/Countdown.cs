/*
 * Shows the time left until a server-clock target on a label, and rewrites the text only when the
 * whole-second value changes. SetTargetTime stores the target and marks it finished if it is
 * already past. Update recomputes the remainder from ServerTime each frame, raises OnFinished once
 * when it reaches zero, and raises TimeChanged after each label refresh.
 */
using UnityEngine;
using System;
using System.Linq;


public class Countdown : MonoBehaviour, Symbolic
{
	[SerializeField] private UILabel countdownLabel;
	[SerializeField] private string formatTran;
	[SerializeField] private bool fullTime;

	public DateTime TargetServerTime { get; private set; }
	public bool IsFinished
	{
		get
		{
			return wasFinished;
		}
	}
	public TimeSpan TimeRemaining { get; private set; }

	private bool wasFinished;

	public Action OnFinished;
	public Action TimeChanged;

	private TimeSpan lastRoundedRemaining;

	private void Awake()
	{
		if (countdownLabel == null)
		{
			// Without an assigned label, the UILabel on this object is used, or else the first one
			// among its children, including inactive ones.
			countdownLabel = GetComponent<UILabel>() ?? GetComponentsInChildren<UILabel>(true).FirstOrDefault();
		}
	}

	public void SetTargetTime(DateTime serverTime)
	{
		TargetServerTime = serverTime;
		var currentTime = ServerTime.Instance.GetCurrentTime();
		// A target already in the past counts as finished here, so Update will not raise
		// OnFinished for it.
		wasFinished = (currentTime >= serverTime);	
	}


	void Update () 
	{
		var now = ServerTime.Instance.GetCurrentTime();

		TimeRemaining = TargetServerTime - now;

		if (!wasFinished && TimeRemaining <= TimeSpan.Zero)
		{
			wasFinished = true;
			if (OnFinished != null)
			{
				OnFinished();
			}
		}

		// Drops the sub-second ticks, truncating toward zero: 5.7 s becomes 5 s and -0.4 s becomes
		// 0. The text is still formatted from the unrounded TimeRemaining.
		var timeRemaining = TimeSpan.FromTicks(TimeRemaining.Ticks - TimeRemaining.Ticks%TimeSpan.TicksPerSecond);

		if (timeRemaining != lastRoundedRemaining)
		{
			string time;
			if (fullTime)
			{
				time = DateUtils.CreateFullTimeSpanString(TimeRemaining);
			}
			else
			{
				time = DateUtils.CreateFriendlyTimeSpanString(TimeRemaining);
			}

			if (!string.IsNullOrEmpty(formatTran))
			{
				time = Lang.Tran(formatTran, "Time", time);
			}
			countdownLabel.text = time;
			if (TimeChanged != null)
			{
				TimeChanged();
			}

			lastRoundedRemaining = timeRemaining;
		}
		
	}
}
