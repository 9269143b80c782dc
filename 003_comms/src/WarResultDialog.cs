/*
 * Builds the war result dialog from a Resources prefab. It fills in the war stage's start time,
 * both alliances' names, and a win, draw or loss verdict with the score. Each part is filled only
 * when its data and label exist, so a missing label or missing war data leaves that part as it is
 * in the prefab.
 */
using System;
using System.Globalization;
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class WarResultDialog : BaseDialog
{
	[SerializeField] private UILabel dateLabel;
	[SerializeField] private GameObject winIcon;
	[SerializeField] private GameObject loseIcon;
	[SerializeField] private UILabel kingdomLabel;
	[SerializeField] private UILabel winLoseLabel;
	[SerializeField] private UILabel otherKingdomLabel;
	[SerializeField] private UILabel scoreLabel;

	private WarStagePost warStagePost;
	
	public static void CreateDialog(WarStagePost warStagePost)
	{	
		// Nothing is shown if the prefab fails to load or the dialog cannot be added.
		UnityEngine.Object prefab = Resources.Load("UI/dialogs/WarResultDialog");
		if (null != prefab) {
			WarResultDialog dialog = RootUI.AddDialogPrefab<WarResultDialog>(prefab);
			if (null != dialog) {
				dialog.warStagePost = warStagePost;
				
				// SET TIME AND DATE
				if (null != dialog.dateLabel && warStagePost != null) {
					// The "g" format is the current culture's short date followed by short time.
					dialog.dateLabel.text = warStagePost.StartTime.ToString("g", CultureInfo.CurrentCulture);
				}
				
				// SET PLAYER AND OPPONENT KINGDOM NAMES
				if (Session.HasProfile && Session.Instance.Contests != null && Session.Instance.Contests.War != null) {
					var playerAlliance = Session.Instance.Profile.Alliance;
					var opponentAlliance = Session.Instance.Contests.War.GetRivalAlliance();
				
					if (null != dialog.kingdomLabel && playerAlliance != null) {
			       		dialog.kingdomLabel.text = playerAlliance.Name;
					}
					
					if (null != dialog.otherKingdomLabel && opponentAlliance != null) {
			        	dialog.otherKingdomLabel.text = opponentAlliance.Name;
					}
				
					if (warStagePost != null && playerAlliance != null && opponentAlliance != null) {
						var playerProgress = warStagePost.GetProgressOfAlliance(playerAlliance.Id);
						var opponentProgress = warStagePost.GetProgressOfAlliance(opponentAlliance.Id);
						if (playerProgress != null && opponentProgress != null) {
							// DETERMINE WIN OR LOSE
							bool isWin = playerProgress.points >= opponentProgress.points;
							
							// SET WIN OR LOSE ICON VISIBLITY
							dialog.winIcon.SetActive(isWin);
							// Ties count as wins, so a draw shows the win icon and the first
							// color.
							dialog.loseIcon.SetActive(!isWin);
							
							// SET WIN OR LOSE COLOR
							Color color = isWin ? new Color(0.921568632f, 0.647058845f, 0.2078431f) : new Color(0.6784314f, 0.149019602f, 0.105882354f);
							
							// SET WIN LOSE TEXT
							string winLoseText = isWin ? (playerProgress.points == opponentProgress.points ? "drew-with" : "defeated") : "defeated-by";
							winLoseText += "-caps";
							
							// SET LABELS TO THE CORRECT COLOR
							if (null != dialog.kingdomLabel) {
								dialog.kingdomLabel.color = color;
							}
							
							// The verdict and score text are set only when scoreLabel exists,
							// since both sit inside this check.
							if (null != dialog.scoreLabel) {
								dialog.scoreLabel.color = color;
								
								// SET WIN OR LOSE LABELS
								if (null != dialog.winLoseLabel) {
									dialog.winLoseLabel.text = Lang.Tran(winLoseText);
								}
								
								// SET SCORE LABEL
								dialog.scoreLabel.text = StringUtils.AddCommasToNumber(playerProgress.points) + " - " + StringUtils.AddCommasToNumber(opponentProgress.points);
							}
						}
					}
				}
			}
		}
	}

	public void ShowLeaderboard() {
		// Uses the war stage post passed to CreateDialog.
		warStagePost.ShowLeaderboard();
	}
}
