/*
 * Lists the player's own kingdom members in a war. Show creates the dialog, stores the war,
 * subscribes Refresh to the war's progress updates and draws the list once; OnDestroy
 * unsubscribes. Each Refresh copies the alliance's player progress, sorts it and rebuilds the
 * table from pooled rows.
 */
using System.Collections.Generic;
using com.torvinex.wolf.model;
using UnityEngine;

/// <summary>
/// The player's own kingdom in a war, player by player: each member's wins in the war (losses
/// beside them), most wins first. The list follows the war's progress updates while open.
/// </summary>
public class WarPlayersLeaderboard : BaseDialog
{
	public SAPooledUITable Table;
	public LeaderboardItem ItemPrefab;
	public UILabel ScreenMessage;

	private WarContestStage war;

	public static WarPlayersLeaderboard Show(WarContestStage war)
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.warLeaderboard);
		WarPlayersLeaderboard dialog = prefab ? RootUI.AddDialogPrefab<WarPlayersLeaderboard>(prefab) : null;
		if (dialog)
		{
			dialog.war = war;
			war.ProgressUpdated += dialog.Refresh;
			dialog.Refresh();
		}
		return dialog;
	}

	private void OnDestroy()
	{
		if (war != null)
		{
			war.ProgressUpdated -= Refresh;
		}
	}

	private void Refresh()
	{
		if (!this || !Table || !ItemPrefab)
		{
			return;
		}
		Alliance alliance = Session.Instance.MyAlliance;
		WarProgressItemTO progress = alliance != null && war != null ? war.GetProgressOfAlliance(alliance.Id) : null;
		// A copy is sorted so the war's own list keeps its order.
		List<WarPlayerProgressTO> players = progress != null ? new List<WarPlayerProgressTO>(progress.playerProgress) : new List<WarPlayerProgressTO>();
		// Most wins come first, and equal wins put fewer losses first, so a 5-1 record ranks above
		// 5-3.
		players.Sort((a, b) => b.wins != a.wins ? b.wins.CompareTo(a.wins) : a.losses.CompareTo(b.losses));

		if (players.Count == 0)
		{
			PopulateUtil.Activate(ScreenMessage, Lang.Tran("leaderboard-empty", "No scores yet"));
		}
		else
		{
			GameObjectUtils.SetActiveIfExists(ScreenMessage, false);
		}

		Table.Populate<WarPlayerProgressTO>((table, player, index) =>
		{
			LeaderboardItem row = table.GetPooledInstance(ItemPrefab);
			// The list is empty unless progress was found, which needs an alliance, so the
			// alliance is never null here. A player who is no longer a member still gets a row,
			// showing only the position.
			AllianceMember member = alliance.Members.Find(player.clide);
			if (member != null)
			{
				row.Populate(member, index);
			}
			else
			{
				// Shown positions start at 1.
				PopulateUtil.Populate(row.PositionLabel, (index + 1).ToString());
			}
			PopulateUtil.Populate(row.ScoreLabel, StringUtils.AddCommasToNumber(player.wins));
			PopulateUtil.Populate(row.LoyaltyLabel, StringUtils.AddCommasToNumber(player.losses));
			return row.gameObject;
		}, players);
	}
}
