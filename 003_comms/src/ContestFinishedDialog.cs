/*
 * Shows the end-of-contest result for either a personal tournament or a kingdom league. Each
 * public setup method works out the player's zero-based position and whether the contest's minimum
 * score was reached, then passes both to the shared Setup. Setup fills the title, the ordinal
 * position, the victory or defeat headline and the currency reward bars. It also keeps the contest
 * so the leaderboard button can open it later.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class ContestFinishedDialog : BaseDialog {

	[SerializeField] private UILabel contestTitle;
	[SerializeField] private UILabel victorOrLostTitle;
	[SerializeField] private UILabel positionLabel;
	[SerializeField] private List<ResourceAmountSymbol> resourceBars;
	[SerializeField] private GameObject earnedHolder;
	
	private ContestStageBase contest;

	public void SetupPersonalTournament(PersonalTournamentStage tournament)
	{
		// A player with no progress entry gets a fresh entry that carries only the profile's
		// player data, so the code below always has an object to read.
		PTProgressItemTO progress = tournament.FindPlayerProgress(Session.Instance.Profile.Clide);
		if (progress == null)
		{
			progress = new PTProgressItemTO
			{
				player = Session.Instance.Profile.PopulateToTO()
			};
		}
		
		// A fresh entry is not in the list, so IndexOf gives -1 and the player is placed one past
		// the last entry; for example, 12 entries give index 12, which is shown as 13th.
		int positionIndex = tournament.Progresses.IndexOf(progress);
		if (positionIndex < 0)
		{
			positionIndex = tournament.Progresses.Count;
		}
		
		bool canWin = progress.points >= tournament.ContestTemplate.minScoreRequired;
		
		Setup(tournament, positionIndex, canWin);
	}
	
	public void SetupKingdomLeague(KingdomLeagueStage league)
	{
		// Without an alliance the index stays -1, which the label shows as the ordinal of 0;
		// progress is also null, so canWin is false.
		int positionIndex = -1;
		if (Session.Instance.MyAlliance != null)
		{
			positionIndex = league.GetPositionIndex(Session.Instance.MyAlliance.Id);
		}
		
		KLProgressItemTO progress = Session.Instance.MyAlliance != null ? league.FindProgress(Session.Instance.MyAlliance.Id) : null;
		bool canWin = (progress != null && progress.points >= league.ContestTemplate.minScoreRequired);

		Setup(league, positionIndex, canWin);
	}


	private void Setup(ContestStageBase contest, int positionIndex, bool canWin)
	{
		this.contest = contest;

		PopulateUtil.Populate(contestTitle, Lang.Tran(contest.ContestTemplate.name));
		// The index is zero-based, so index 0 shows as 1st.
		PopulateUtil.Populate(positionLabel, StringUtils.AddOrdinalLoc(positionIndex + 1));

		List<BaseReward> pastRewards = contest.GetRewardsForPosition(positionIndex);
		// Only currency rewards can fill the resource bars; other reward kinds are dropped here.
		List<BaseReward> rewards = pastRewards.FindAll(r => r is CurrencyReward);
		// Below the minimum score nothing is paid, so every bar is hidden and the headline falls
		// through to defeat.
		if (!canWin)
		{
			rewards.Clear();
		}

		if (canWin && positionIndex == 0)
		{
			PopulateUtil.Tran(victorOrLostTitle, "pt-end-epic-victory", "EPIC VICTORY!");
		}
		else if (canWin && rewards.Count > 0)
		{
			PopulateUtil.Tran(victorOrLostTitle, "pt-end-victory", "VICTORY!");
		}
		else
		{
			PopulateUtil.Tran(victorOrLostTitle, "pt-end-failed", "DEFEATED");
		}

		bool hasCurrency = false;
		var enumerator = rewards.GetEnumerator();
		// Bars and rewards are walked in step, one reward per bar. Bars left over once the rewards
		// run out are hidden. A destroyed bar is skipped without using up a reward.
		foreach (ResourceAmountSymbol bar in resourceBars)
		{
			if (!bar)
			{
				continue;
			}
			
			if (enumerator.MoveNext() && enumerator.Current is CurrencyReward)
			{
				hasCurrency = true;
				bar.SetCost(((CurrencyReward)enumerator.Current).resource);
			}
			else
			{
				bar.gameObject.SetActive(false);
			}
		}
		GameObjectUtils.SetActiveIfExists(earnedHolder, hasCurrency);

	}

	public void LeaderboardClicked()
	{
		if (contest != null)
		{
			contest.ShowLeaderboard();
		}
	}

}
