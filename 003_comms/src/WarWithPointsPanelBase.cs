/*
 * Shows both alliances in the current war, with their names, levels, points and the time
 * remaining. Start stores the player's alliance and the rival from the stage and sets the names
 * once. Update then refreshes points, levels and time every frame, or does nothing while there is
 * no stage. The battle button closes the current dialog and opens the war map.
 */
using UnityEngine;

public class WarWithPointsPanelBase : WarRoomSubPanelBase
{
	[SerializeField] private UILabel MyNameLabel;
	[SerializeField] private UILabel MyPointsLabel;
	[SerializeField] private UILabel MyLevelLabel;
	
	[SerializeField] private UILabel RivalNameLabel;
	[SerializeField] private UILabel RivalPointsLabel;
	[SerializeField] private UILabel RivalLevelLabel;

	private Alliance myAlliance;
	private Alliance rivalAlliance;

	protected virtual void Start()
	{
		myAlliance = Session.Instance.MyAlliance;
		// Read only once here, so a rival that changes later is not picked up by this panel.
		rivalAlliance = Stage.GetRivalAlliance();

		if (MyNameLabel && myAlliance != null)
		{
			MyNameLabel.text = Session.Instance.MyAlliance.Name;
		}

		if (RivalNameLabel && rivalAlliance != null)
		{
			RivalNameLabel.text = rivalAlliance.Name;
		}
	}

	protected virtual void Update()
	{
		if (Stage == null)
			return;

		if (TimeLeft) 
		{
			// Shows the localized FINAL text once the time runs out.
			TimeLeft.text = GetTimeRemainingString(Lang.Tran("war-finaltime", "FINAL"));
		}

		if (myAlliance != null)
		{
			if (MyPointsLabel) 
			{
				MyPointsLabel.text = StringUtils.AddCommasToNumber(Stage.GetAlliancePoints(myAlliance.Id));
			}

			if (MyLevelLabel)
			{
				MyLevelLabel.text = EntityConfigUtils.GetLevelString(myAlliance.Level);
			}
		}

		if (rivalAlliance != null)
		{
			if (RivalPointsLabel) 
			{
				RivalPointsLabel.text = StringUtils.AddCommasToNumber(Stage.GetAlliancePoints(rivalAlliance.Id));
			}

			if (RivalLevelLabel)
			{
				RivalLevelLabel.text = EntityConfigUtils.GetLevelString(rivalAlliance.Level);
			}
		}
	}

	public void BattleButtonClicked()
	{
		RootUI.Instance.CloseCurrentDialog();
		
		// The current dialog is closed before the scene change.
		Session.Instance.Scenes.GoToWarMap(0);
	}
}
