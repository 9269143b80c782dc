/*
 * Announces the start of a new elite-mode day. Populate fills the day number, the required and
 * current honour, the Onyx reward text and the honour adjustment once. Update then refreshes the
 * countdown every frame while a stage is set.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class EliteModeBegunDialog : BaseDialog {

	[SerializeField] private UILabel dayLabel;
	[SerializeField] private UILabel timeLeftLabel;
	[SerializeField] private UILabel honorNeededLabel;
	[SerializeField] private UILabel honorNowLabel;
	[SerializeField] private UILabel honorDiffLabel;
	[SerializeField] private UILabel resourceWin;

	private EliteModeInProgress eliteStage;
	
	public void Populate(EliteModeInProgress eliteStage)
	{
		this.eliteStage = eliteStage;
		
		PopulateUtil.Populate(dayLabel, Lang.Tran("elite-day-begun", new Dictionary<string, string>()
		                                          {
			{"day", eliteStage.CurrentRound.ToString()}
		}, "Day [day] Begins"));
		
		// Required honour comes from the stage, while current honour is read from the signed-in
		// profile's resources.
		PopulateUtil.Populate(honorNeededLabel, eliteStage.GetRequiredHonor());
		PopulateUtil.Populate(honorNowLabel, Session.Instance.Profile.Resources.Get(ResourceType.Honour));

		// Only the first stage-success reward that pays Onyx is shown. Its message is used as the
		// translation key, with the amount filling the Amount placeholder, so an amount of 5 reads
		// "5x rings" in the fallback text.
		BaseReward reward = eliteStage.StageTemplate.stageSuccessfulRewards.Find(
            delegate(BaseReward reward1) {	
                return reward1.baseRewardTO.CurrencyReward != null && reward1.baseRewardTO.CurrencyReward.resource.type == ResourceType.Onyx;
            });
        
		if (reward != null) {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            CurrencyRewardTO c = (CurrencyRewardTO)reward.baseRewardTO.CurrencyReward;
			
            dict.Add("Amount", c.resource.amount.ToString());
            string txt = Lang.Tran(reward.message, dict, "[Amount]x rings");

			PopulateUtil.Populate(resourceWin, txt);
		} else {
			// With no Onyx reward the label is blanked rather than left showing older text.
			PopulateUtil.Populate(resourceWin, string.Empty);
		}

		PopulateUtil.Populate(honorDiffLabel, eliteStage.StageTemplate.postHonourAdjust);
		
	}
	
	protected override void Update()
	{
		base.Update();
		
		if (eliteStage != null)
		{
			// The raw time span is written first; when time remains it is replaced just below with
			// friendly text, and once time has run out the raw value stays.
			PopulateUtil.Populate(timeLeftLabel, eliteStage.GetTimeToExpire());
			
			TimeSpan span = eliteStage.GetTimeToExpire();
			if (span.TotalSeconds > 0)
			{
				PopulateUtil.Populate(timeLeftLabel, Lang.Tran("elite-time-remain", new Dictionary<string, string>
				{
					{"time", DateUtils.CreateFriendlyTimeSpanString(span)}
				}, "[time] REMAINS"));
			}
		}
	}
}
