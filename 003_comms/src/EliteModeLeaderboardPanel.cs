/*
 * Switches between four elite-mode leaderboards, keeping just one loader active at a time. Every
 * loader is hidden on Awake and the current honour board is shown on Start. Each frame a loading
 * message stays visible until the active loader has a list and has finished its first load.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class EliteModeLeaderboardPanel : MonoBehaviour
{
	[SerializeField] private List<PlayerLeaderboardLoader> leaderboards;
	[SerializeField] private GameObject loadingMsg;
	
	private PlayerLeaderboardLoader currentLeaderboard;
	
	void Awake()
	{
		foreach (PlayerLeaderboardLoader leaderboard in leaderboards)
		{
			leaderboard.gameObject.SetActive(false);
		}
	}
	
	// Use this for initialization
	void Start ()
	{
		ShowHonorLeaderboard();
	}
	
	public void ShowHonorLeaderboard()
	{
		SetLeaderboard(LeaderboardType.EliteLeaderboard);
	}
	
	public void ShowStreakLeaderboard()
	{
		SetLeaderboard(LeaderboardType.EliteLeaderboardByStreak);
	}
	
	public void ShowAllTimeHonorLeaderboard()
	{
		SetLeaderboard(LeaderboardType.EliteLeaderboardAllTime);
	}
	
	public void ShowAllTimeStreakLeaderboard()
	{
		SetLeaderboard(LeaderboardType.EliteLeaderboardByStreakAllTime);
	}
	
	void Update()
	{
		// The message also shows when no loader has been chosen yet.
		GameObjectUtils.SetActiveIfExists(loadingMsg, currentLeaderboard == null || currentLeaderboard.list == null || !currentLeaderboard.HasFirstLoad());
	}
	
	private void SetLeaderboard(LeaderboardType type)
	{
		// Choosing the board already shown does nothing, so its loaded data is kept.
		if (currentLeaderboard && currentLeaderboard.Type == type)
		{
			return;
		}
		
		if (currentLeaderboard)
		{
			currentLeaderboard.gameObject.SetActive(false);
		}
		
		// The first loader whose type matches becomes current and is activated.
		foreach (PlayerLeaderboardLoader leaderboard in leaderboards)
		{
			if (leaderboard.Type == type)
			{
				currentLeaderboard = leaderboard;
				leaderboard.gameObject.SetActive(true);
				break;
			}
		}
	}
}
