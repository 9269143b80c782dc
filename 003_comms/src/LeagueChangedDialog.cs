/*
 * Shows a promotion or demotion. The direction comes from comparing the target and previous
 * league, and equal leagues count as a demotion. Wording and league name depend on whether the
 * alliance or the player moved. The icon always comes from the alliance league icons.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class LeagueChangedDialog : BaseDialog {

	
	[SerializeField] UILabel promoteDemoteLbl;
	[SerializeField] UILabel whoLbl;
	[SerializeField] UILabel positionLbl;
	
	[SerializeField] UISprite leagueIcon;
		
	
	protected override void Start()
	{
		base.Start();
		
	}

	public void Setup(bool isAlliance, int targetLeague, int prevLeague)
	{
		// Only a strictly higher target counts as a promotion; equal values show the demotion
		// texts.
		bool isUp = targetLeague > prevLeague;
		
		PopulateUtil.Populate(promoteDemoteLbl, isUp ? Lang.Tran("league-up", "PROMOTION!") : Lang.Tran("league-down", "DEMOTION!"));
		
		if (isUp)
		{
			PopulateUtil.Populate(whoLbl, isAlliance ? Lang.Tran("league-alliance-up", "Your alliance is promoted to:") : Lang.Tran("league-player-up", "You are promoted to:"));
		}
		else
		{
			PopulateUtil.Populate(whoLbl, isAlliance ? Lang.Tran("league-alliance-down", "Your alliance is demoted to:") : Lang.Tran("league-player-down", "You are demoted to:"));
		}
		
		// Alliance and personal leagues are named by separate lookups for the same number.
		PopulateUtil.Populate(positionLbl, isAlliance ? ContestUtils.GetAllianceLeagueName(targetLeague) : ContestUtils.GetPersonalLeagueName(targetLeague));
		
		if (leagueIcon)
		{
			// The alliance league icon is used for personal leagues as well, and is loaded only
			// when one is found.
			UnityAsset icon = ContestUtils.GetAllianceLeagueIcon(targetLeague);
			if (icon != null)
				ResourceLoader.Instance.LoadInto(leagueIcon, icon);
		}
		
	}

}
