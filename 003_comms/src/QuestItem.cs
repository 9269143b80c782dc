using System;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// One quest: name, description, icon and progress toward its goal. While the quest can be
/// claimed the claim button shows (calling OnClaimClicked), otherwise the show-me button (calling
/// OnShowMeClicked); a button without a callback stays hidden. Used in the achievements list and
/// in the quest progress toast.
/// </summary>
public class QuestItem : MonoBehaviour
{
	public UILabel NameLabel;
	public UILabel DescLabel;
	public UILabel ProgressLabel;
	public UISprite Icon;
	public BarSymbol ProgressBar;
	public ButtonSymbol ShowMeButton;
	public ButtonSymbol ClaimButton;

	public Action<QuestTemplate> OnShowMeClicked;
	public Action<QuestTemplate> OnClaimClicked;

	public QuestTemplate Quest { get; private set; }

	private void Awake()
	{
		if (ShowMeButton)
		{
			ShowMeButton.OnClick += HandleShowMe;
		}
		if (ClaimButton)
		{
			ClaimButton.OnClick += HandleClaim;
		}
	}

	public void Setup(QuestTemplate quest)
	{
		Quest = quest;
		if (quest == null)
		{
			return;
		}

		PopulateUtil.Populate(NameLabel, Lang.Tran(quest.name));
		PopulateUtil.Populate(DescLabel, Lang.Tran(quest.desc));
		if (Icon && quest.icon != null)
		{
			ResourceLoader.Instance.LoadInto(Icon, quest.icon);
		}

		UserQuests quests = Session.Instance.Quests;
		QuestStatus status = quests != null ? quests.GetQuestStatus(quest) : null;
		bool claimed = quests != null && quests.IsQuestCompleted(quest);
		bool canClaim = status != null && !claimed && status.CanComplete();

		if (status != null)
		{
			int goal = status.GetGoalProgress();
			int current = Mathf.Min(status.GetCurrentProgress(), goal);
			if (ProgressBar)
			{
				ProgressBar.SetValue(current, goal);
			}
			PopulateUtil.Populate(ProgressLabel, StringUtils.AddCommasToNumber(current) + " / " + StringUtils.AddCommasToNumber(goal));
		}

		GameObjectUtils.SetActiveIfExists(ClaimButton, canClaim && OnClaimClicked != null);
		GameObjectUtils.SetActiveIfExists(ShowMeButton, !canClaim && !claimed && OnShowMeClicked != null);
	}

	private void HandleShowMe(ButtonSymbol button)
	{
		if (Quest != null && OnShowMeClicked != null)
		{
			OnShowMeClicked(Quest);
		}
	}

	private void HandleClaim(ButtonSymbol button)
	{
		if (Quest != null && OnClaimClicked != null)
		{
			OnClaimClicked(Quest);
		}
	}
}
