/*
 * Fills the dialog shown when an elite-mode day is failed: the day number, days of service, start
 * date and the honour adjustment of the stage for that round.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class EliteModeLostStageDialog : BaseDialog
{

	[SerializeField] private UILabel dayLabel;
	[SerializeField] private UILabel dateLabel;
	[SerializeField] private UILabel shortDaysLabel;
	[SerializeField] private UILabel honorDiffLabel;

	public void Populate(EliteModeStage postStage)
	{
		int day = postStage.CurrentRound;
		
		PopulateUtil.Populate(dayLabel, Lang.Tran("elite-day-failed", new Dictionary<string, string>
		                                          {
			{"day", day.ToString()}
		}
		, "Day [day] Failed"));
		
		// Days of service use the same round number as the failed day.
		PopulateUtil.Populate(shortDaysLabel, Lang.Tran("elite-days-service", new Dictionary<string, string>
		                                           {
			{"day", day.ToString()}
		}
		, "[day] Days Service"));
		
		// Date formatting is shared with the won-stage dialog.
		EliteModeWonStageDialog.PopulateDate(dateLabel, postStage.StartTime);
		
		ContestStage cstage = postStage.GetContestStageFromRound(day);
		// When no stage matches the round, the honour label keeps its previous text.
		if (cstage != null)
		{
			PopulateUtil.Populate(honorDiffLabel, cstage.postHonourAdjust);
		}

	}
}
