using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The main dialog of a contest (ContestStageBase.ShowMainDialog), with the contest's current stage
/// panel loaded into it: its buttons sign up for the contest, pay to skip the rest of it and show
/// its leaderboard, each for the contest's stage at the time of the click.
/// </summary>
public class ContestDialog : MonoBehaviour
{
	public ContestType ContestType { get; set; }

	private ContestStageBase Contest
	{
		get { return Session.Instance.Contests.Get(ContestType); }
	}

	private void Start()
	{
		Contest.LoadUiPanelInto(gameObject);
	}

	public void StartClicked()
	{
		Contest.StartContest();
	}

	public void PayToSkipClicked()
	{
		if (Contest.ContestTemplate != null)
		{
			comms.PayToSkipContestCommand.TryAndEnqueue(Contest.ContestTemplate);
		}
	}

	public void LeaderboardClicked()
	{
		Contest.ShowLeaderboard();
	}
}
