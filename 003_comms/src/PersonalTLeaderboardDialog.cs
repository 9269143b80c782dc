using System.Collections.Generic;
using com.torvinex.wolf.model;
using UnityEngine;

/// <summary>
/// The standings of a personal tournament: each player with their points, in the stage's order.
/// The list follows the tournament's updates while the dialog is open.
/// </summary>
public class PersonalTLeaderboardDialog : BaseDialog
{
	public SAPooledUITable Table;
	public LeaderboardItem ItemPrefab;
	public UILabel ScreenMessage;

	private PersonalTournamentStage tournament;

	/// <summary>Set by the stage right after the dialog is added.</summary>
	public PersonalTournamentStage Tournament
	{
		get { return tournament; }
		set
		{
			if (tournament != null)
			{
				tournament.Changed -= Refresh;
			}
			tournament = value;
			if (tournament != null)
			{
				tournament.Changed += Refresh;
			}
			Refresh();
		}
	}

	private void OnDestroy()
	{
		if (tournament != null)
		{
			tournament.Changed -= Refresh;
		}
	}

	private void Refresh()
	{
		if (!this || !Table || !ItemPrefab)
		{
			return;
		}
		List<PTProgressItemTO> progresses = tournament != null && tournament.Progresses != null ? tournament.Progresses : new List<PTProgressItemTO>();
		if (progresses.Count == 0)
		{
			PopulateUtil.Activate(ScreenMessage, Lang.Tran("leaderboard-empty", "No scores yet"));
		}
		else
		{
			GameObjectUtils.SetActiveIfExists(ScreenMessage, false);
		}
		Table.Populate<PTProgressItemTO>((table, progress, index) =>
		{
			LeaderboardItem row = table.GetPooledInstance(ItemPrefab);
			row.Populate(progress, index);
			return row.gameObject;
		}, progresses);
	}
}
