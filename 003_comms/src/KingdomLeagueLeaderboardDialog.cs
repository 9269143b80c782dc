using System.Collections.Generic;
using com.torvinex.wolf.model;
using UnityEngine;

/// <summary>
/// The standings of a kingdom league: each kingdom with its league points, in the stage's order.
/// The list follows the league's updates while the dialog is open.
/// </summary>
public class KingdomLeagueLeaderboardDialog : BaseDialog
{
	public SAPooledUITable Table;
	public LeaderboardItem ItemPrefab;
	public UILabel ScreenMessage;

	private KingdomLeagueStage kingdomLeague;

	/// <summary>Set by the stage right after the dialog is added.</summary>
	public KingdomLeagueStage KingdomLeague
	{
		get { return kingdomLeague; }
		set
		{
			if (kingdomLeague != null)
			{
				kingdomLeague.Changed -= Refresh;
			}
			kingdomLeague = value;
			if (kingdomLeague != null)
			{
				kingdomLeague.Changed += Refresh;
			}
			Refresh();
		}
	}

	private void OnDestroy()
	{
		if (kingdomLeague != null)
		{
			kingdomLeague.Changed -= Refresh;
		}
	}

	private void Refresh()
	{
		if (!this || !Table || !ItemPrefab)
		{
			return;
		}
		List<KLProgressItemTO> progresses = kingdomLeague != null && kingdomLeague.Progresses != null ? kingdomLeague.Progresses : new List<KLProgressItemTO>();
		if (progresses.Count == 0)
		{
			PopulateUtil.Activate(ScreenMessage, Lang.Tran("leaderboard-empty", "No scores yet"));
		}
		else
		{
			GameObjectUtils.SetActiveIfExists(ScreenMessage, false);
		}
		Table.Populate<KLProgressItemTO>((table, progress, index) =>
		{
			LeaderboardItem row = table.GetPooledInstance(ItemPrefab);
			if (progress.alliance != null)
			{
				row.Populate(Session.Instance.Alliances.PopulateFromTO(progress.alliance), index);
			}
			PopulateUtil.Populate(row.ScoreLabel, StringUtils.AddCommasToNumber(progress.points));
			return row.gameObject;
		}, progresses);
	}
}
