/*
 * Base for war room panels, giving the current war contest stage's elapsed and remaining time as
 * friendly text. When the remaining time is negative, it asks the stage to move on to its next
 * stage once and flushes network traffic right away.
 */
using UnityEngine;
using System;

public class WarRoomSubPanelBase : MonoBehaviour
{
	[SerializeField] protected UILabel TimeLeft;
	
	[SerializeField] protected WolfButton DebugSkip;

	public WarContestStage Stage { get { return Session.Instance.Contests.War; } }
	
	public string GetTimeSinceString()
	{
		return DateUtils.CreateFriendlyTimeSpanString(
			Stage.GetTimeSince(), string.Empty, false);
	}

	public string GetTimeRemainingString(string finishedString = "")
	{
		if (Stage != null)
		{
			TimeSpan ts = Stage.GetTimeToExpire();
			// When ts is negative, the formatter falls back to finishedString.
			finishedString = DateUtils.CreateFriendlyTimeSpanString(ts, finishedString, false);

			// HaveNudged limits the nudge to once, even though this method is called every frame.
			if (ts.TotalMilliseconds < 0.0 && !Stage.HaveNudged && Stage.TryNudgeForNextStage())
			{
				Session.Instance.Network.FlushASAP();
			}
		}

		return finishedString;
	}

	public void SkipStage() 
	{
	}
	
}
