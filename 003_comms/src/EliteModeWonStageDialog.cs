using System;
using System.Collections.Generic;
using System.Globalization;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// Shown when an elite mode day was survived: which day, the service so far, the date the stint
/// started and the honour the day brought.
/// </summary>
public class EliteModeWonStageDialog : BaseDialog
{
	[SerializeField] private UILabel dayLabel;
	[SerializeField] private UILabel dateLabel;
	[SerializeField] private UILabel shortDaysLabel;
	[SerializeField] private UILabel honorDiffLabel;

	/// <summary>The stage has moved on to the next day, so the day won is the one before it.</summary>
	public void Populate(EliteModeStage stage)
	{
		int day = Math.Max(1, stage.CurrentRound - 1);

		PopulateUtil.Populate(dayLabel, Lang.Tran("elite-day-complete", new Dictionary<string, string>
		{
			{"day", day.ToString()}
		}, "Day [day] Complete"));

		PopulateUtil.Populate(shortDaysLabel, Lang.Tran("elite-days-service", new Dictionary<string, string>
		{
			{"day", day.ToString()}
		}, "[day] Days Service"));

		PopulateDate(dateLabel, stage.StartTime);

		ContestStage contestStage = stage.GetContestStageFromRound(day);
		if (contestStage != null)
		{
			PopulateUtil.Populate(honorDiffLabel, contestStage.postHonourAdjust);
		}
	}

	/// <summary>Writes the date (local time) as day, month name and year, e.g. "14 Dec 2026".</summary>
	public static void PopulateDate(UILabel label, DateTime date)
	{
		PopulateUtil.Populate(label, date.ToLocalTime().ToString("d MMM yyyy", CultureInfo.InvariantCulture));
	}
}
