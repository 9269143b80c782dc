/*
 * Fills one donation row: the donor is looked up among the player's own alliance members by the
 * donation's clide, and the amount is shown with thousands separators.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

/// <summary>
/// One row of an alliance project's donation leaderboard: rank, donor and amount donated.
/// </summary>
public class ProjectLeaderboardDonation : MonoBehaviour
{
	[SerializeField] private UILabel rankLabel;
	[SerializeField] private UILabel nameLabel;
	[SerializeField] private UILabel amountLabel;
	[SerializeField] private EmblemSymbol emblem;

	public void UpdateDonation(int rank, AllianceProjectTemplate template, AllianceProjectDonationTO donation)
	{
		AllianceMember member = null;
		Alliance alliance = Session.Instance.MyAlliance;
		if (alliance != null && donation != null)
		{
			member = alliance.Members.Find(donation.clide);
		}

		PopulateUtil.Populate(rankLabel, rank.ToString());
		PopulateUtil.Populate(nameLabel, member != null ? member.Name : string.Empty);
		PopulateUtil.Populate(amountLabel, donation != null ? StringUtils.AddCommasToNumber(donation.donated) : string.Empty);

		if (emblem)
		{
			if (member != null)
			{
				emblem.Setup(member);
			}
			else if (alliance != null)
			{
				// A donor not found in the alliance gets a blank name and the alliance's emblem
				// instead; with no alliance at all, the emblem is not set.
				emblem.Setup(alliance);
			}
		}
	}
}
