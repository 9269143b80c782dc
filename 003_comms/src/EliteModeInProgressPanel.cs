/*
 * Shows progress through an active elite-mode run. Start fills the honour text, progress bar and
 * best streak once from the profile. Update then refreshes the remaining time of the current day
 * every frame while a session exists.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class EliteModeInProgressPanel : MonoBehaviour
{
	[SerializeField] private UILabel timeLeftLabel;
	[SerializeField] private UILabel honorProgressLabel;
	[SerializeField] private UILabel bestStreakLabel;
	[SerializeField] private UIProgressBar progressBar;

	// Use this for initialization
	void Start ()
	{
		Populate();
	}
	
	private void Populate()
	{
		UserProfile profile = Session.Instance.Profile;
		EliteModeStage eliteMode = profile.Contests.EliteMode;
		
		int currHonor = profile.Resources.Get(ResourceType.Honour);
		uint baseHonor = Config.Globals.eliteModeHonourThreshold;
		int reqHonor = eliteMode.GetRequiredHonor();
		
		PopulateUtil.Populate(honorProgressLabel, Lang.Tran("elite-progress", new Dictionary<string, string>()
		{
			{"current", StringUtils.AddCommasToNumber(currHonor)},
			{"total", StringUtils.AddCommasToNumber(reqHonor)}
		}, "[current] / [total]"));
		
		if (progressBar)
		{
			// Progress is measured from the global honour threshold, not from zero, and clamped to
			// 0..1; for example, a threshold of 1000, a requirement of 2000 and 1500 honour give
			// 0.5.
			progressBar.value = Mathf.Clamp((float)(currHonor - baseHonor) / (float)(reqHonor - baseHonor), 0f, 1f);
		}
		
		PopulateUtil.Populate(bestStreakLabel, Lang.Tran("elite-streak", "streak", eliteMode.BestStreak.ToString(), "Service Record [streak]"));
		
		// Update is called directly so the time label is filled on the first frame too.
		Update();
	}
	
	private void Update()
	{
		if (Session.Exists)
		{
			EliteModeStage eliteMode = Session.Instance.Contests.EliteMode;
			
			TimeSpan span = eliteMode.GetTimeToExpire();
			
			// Once the day's time has run out, the label is blanked.
			if (span.TotalSeconds > 0)
			{
				PopulateUtil.Populate(timeLeftLabel, Lang.Tran("elite-timeofday", new Dictionary<string, string>()
				{
					{"day", StringUtils.AddCommasToNumber(eliteMode.CurrentRound)},
					{"time", DateUtils.CreateFriendlyTimeSpanString(span)}
				}, "[time] OF DAY [day] REMAINS"));
			}
			else
			{
                PopulateUtil.Populate(timeLeftLabel, string.Empty);
            }
		}
	}
	
	public void BattleClicked()
	{
		Session.Instance.Contests.EliteMode.ContextualButtonClicked();
	}

}
