/*
 * Shows today's and tomorrow's elite-mode rewards every frame: the honour adjustment and Onyx
 * winnings for each day. During a run, today is the current stage. Otherwise today is the first
 * in-progress stage of the available contest, shown as a preview. Tomorrow is the stage that
 * follows directly, and only if it is also an in-progress stage. The call-to-action button is kept
 * in step with elite mode's contextual state.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class EliteModeRewardsTab : MonoBehaviour
{

	[SerializeField]
	private UILabel todayHonorLbl;
	[SerializeField]
	private UILabel todayTimeLeftLbl;
	[SerializeField]
	private UILabel tomorrowHonorLbl;
	[SerializeField]
	private ButtonSymbol CtaButton;

	[SerializeField]
	private UILabel todayResourceWin;
	[SerializeField]
	private UILabel tomorrowResourceWin;

	// Use this for initialization
	void Start ()
	{
		Update();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Session.Exists)
		{
			ContestTemplate eliteTemplate = null;
			ContestStage currStageTemplate = null;
			EliteModeStage eliteMode = Session.Instance.Contests.EliteMode;
			
			if (eliteMode is EliteModeInProgress)
			{
				TimeSpan span = eliteMode.GetTimeToExpire();
				
				if (span.TotalSeconds > 0)
				{
					PopulateUtil.Populate(todayTimeLeftLbl, Lang.Tran("elite-time-remain", "time", DateUtils.CreateFriendlyTimeSpanString(eliteMode.GetTimeToExpire()), "[time] REMAINS"));
				}
				else
				{
					// When time has run out the countdown is blanked.
					PopulateUtil.Populate(todayTimeLeftLbl, string.Empty);
				}

				eliteTemplate = eliteMode.ContestTemplate;
				currStageTemplate = eliteMode.StageTemplate;
			}
			else
			{
				PopulateUtil.Populate(todayTimeLeftLbl, string.Empty);
				// With no available contest both stages stay null, so both days show 0 honour and
				// empty winnings.
				eliteTemplate = Session.Instance.Contests.EliteMode.FindAvailableContest();
				if (eliteTemplate != null)
				{
					currStageTemplate = eliteTemplate.stages.Find(s => s.type == ContestStageType.ContestStageInProgress);
				}
			}
			
			ContestStage nextStageTemplate = null;
			if (currStageTemplate != null)
			{
				// The next stage is the entry right after the current one; for example, current at
				// index 2 of 5 gives index 3, while the last stage has no next.
				int index = eliteTemplate.stages.IndexOf(currStageTemplate) + 1;
				if (index < eliteTemplate.stages.Count)
				{
					nextStageTemplate = eliteTemplate.stages[index];
					// A following stage of another type, such as a post stage, means there is no
					// tomorrow to show.
					if (nextStageTemplate.type != ContestStageType.ContestStageInProgress)
					{
						nextStageTemplate = null;
					}
				}
			}
			
			// A missing stage shows "0" rather than an empty label.
			PopulateUtil.Populate(todayHonorLbl, currStageTemplate != null ? StringUtils.AddCommasToNumber(currStageTemplate.postHonourAdjust) : "0");

			PopulateUtil.Populate(tomorrowHonorLbl, nextStageTemplate != null ? StringUtils.AddCommasToNumber(nextStageTemplate.postHonourAdjust) : "0");

			populateWinnings(todayResourceWin, currStageTemplate);
			populateWinnings(tomorrowResourceWin, nextStageTemplate);

			if (CtaButton)
			{
				CtaButton.SetText(eliteMode.GetContextualButtonText());
				CtaButton.Enabled = eliteMode.ContextualButtonEnabled();
			}
		}
	}

	public void CtaButtonClicked()
	{
		Session.Instance.Contests.EliteMode.ContextualButtonClicked();
	}

	/// <summary>
	/// Writes the first Onyx reward of the stage's success rewards as translated text, and leaves
	/// the label empty when there is no stage or no Onyx reward.
	/// </summary>
	void populateWinnings(UILabel resourceWin, ContestStage stage) {
		if (stage == null) {
			PopulateUtil.Populate(resourceWin, string.Empty);
			return;
		}

		BaseReward reward = stage.stageSuccessfulRewards.Find(
			delegate(BaseReward reward1)
			{	
				return reward1.baseRewardTO.CurrencyReward != null && reward1.baseRewardTO.CurrencyReward.resource.type == ResourceType.Onyx;
			});
		
		if(reward != null) {
			Dictionary<string, string> dict = new Dictionary<string, string>();
			CurrencyRewardTO c = (CurrencyRewardTO)reward.baseRewardTO.CurrencyReward;
			
			dict.Add("Amount", c.resource.amount.ToString());
			string txt = Lang.Tran(reward.message, dict, "[Amount]x Rings");
			PopulateUtil.Populate(resourceWin, txt);
		} else {
			PopulateUtil.Populate(resourceWin, string.Empty);
		}
	}
}
