/*
 * Shows one of three elite-mode panels for the signed-in player: enlisted, eligible or not yet
 * eligible. All three are hidden first, then one is shown only when a session and profile exist. A
 * player whose stage is waiting, active or post counts as enlisted. Anyone else is eligible when
 * their honour reaches the required amount.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class EliteModeInfo : MonoBehaviour {

	[SerializeField]
	[Header("Player is enlisted")]
	private GameObject enlistedNode;
	[SerializeField]
	private UILabel timeSinceStartLabel;
	[SerializeField]
	private UILabel longestServiceLabel;

	[Header("Player is eligible")]
	[SerializeField]
	private GameObject eligibleNode;

	[Header("Player is not eligible yet")]
	[SerializeField]
	private GameObject notEligibleNode;

	[SerializeField]
	private UILabel remainingHonorLabel;

	// Use this for initialization
	private void Start()
	{
		UpdateVisuals();
	}

	private void UpdateVisuals()
	{
		// Hiding all three first means at most one ends up visible, and none when there is no
		// session or profile.
		GameObjectUtils.SetActiveIfExists(enlistedNode, false);
		GameObjectUtils.SetActiveIfExists(eligibleNode, false);
		GameObjectUtils.SetActiveIfExists(notEligibleNode, false);

		if (Session.Exists && Session.HasProfile)
		{
			UserProfile profile = Session.Instance.Profile;
			EliteModeStage eliteMode = Session.Instance.Profile.Contests.EliteMode;

			if (eliteMode.IsWaitingActiveOrPost())
			{
				SetEnlistedVisuals(profile, eliteMode);
			}
			else
			{
				int requiredHonor = eliteMode.GetRequiredHonor();
				// Honour equal to the requirement already counts as eligible.
				bool isEligible = requiredHonor <= profile.Resources.Get(ResourceType.Honour);
				if (isEligible)
				{
					SetEligibleVisuals(profile, eliteMode);
				}
				else
				{
					SetNotEligibleVisuals(profile, eliteMode);
				}
			}
		}

	}

	private void SetEnlistedVisuals(UserProfile profile, EliteModeStage eliteStage)
	{
		GameObjectUtils.SetActiveIfExists(enlistedNode, true);

		TrySetLabel(timeSinceStartLabel, Lang.Tran("elite-mode-day", "Days", eliteStage.CurrentRound.ToString(), "Day [Days]"));
		TrySetLabel(longestServiceLabel, Lang.Tran("elite-mode-longest-service", "Days", eliteStage.BestStreak.ToString(), "Longest Service: [Days] Days"));
	}

	private void SetEligibleVisuals(UserProfile profile, EliteModeStage eliteStage)
	{
		GameObjectUtils.SetActiveIfExists(eligibleNode, true);

	}

	private void SetNotEligibleVisuals(UserProfile profile, EliteModeStage eliteStage)
	{
		GameObjectUtils.SetActiveIfExists(notEligibleNode, true);

		// For example, 500 required and 320 held give 180 still needed.
		int remaining = eliteStage.GetRequiredHonor() - profile.Resources.Get(ResourceType.Honour);

		TrySetLabel(remainingHonorLabel, Lang.Tran("elite-mode-insufficient-honour", "Honour", remaining.ToString(), "You need [Honour] honour"));
	}
	
	/// <summary>
	/// A missing label or an empty translation leaves the label's current text untouched.
	/// </summary>
	private void TrySetLabel(UILabel label, string text)
	{
		if (label != null && !string.IsNullOrEmpty(text))
		{
			label.text = text;
		}
	}
}
