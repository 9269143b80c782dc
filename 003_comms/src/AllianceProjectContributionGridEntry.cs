/*
 * Shows one contribution slot. A null donation shows the empty marker; otherwise the slot shows
 * the donor member's emblem, or the player's own alliance emblem when the donor is not found among
 * the members.
 */
using UnityEngine;
using com.torvinex.wolf.model;

public class AllianceProjectContributionGridEntry : MonoBehaviour
{
	[SerializeField, Header("Filled")] private EmblemSymbol emblem;
	
	[SerializeField, Header("Empty")] private GameObject noContribution;

	public void Setup(AllianceProjectDonationTO donation)
	{
		emblem.InnerTexture.gameObject.SetActive(null != donation);

		if (noContribution)
		{
			noContribution.SetActive(null == donation);
		}

		if (null != donation)
		{
			var member = Session.Instance.Profile.Alliance.Members.Find(donation.clide);
			if (null != member)
			{
				emblem.Setup(member);
			}
			else
			{
				emblem.Setup(Session.Instance.MyAlliance);
			}
		}
	}
}
