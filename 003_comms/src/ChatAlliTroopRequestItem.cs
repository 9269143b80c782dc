using UnityEngine;

/// <summary>
/// A troop donation request as a row of the alliance chat: the requester, the troops donated so
/// far and the donate button, as in the portal's donate list. Its touch areas pass drags on to the
/// chat's scroll view.
/// </summary>
public class ChatAlliTroopRequestItem : AlliPortalDonatePlayerPanel
{
	private void Awake()
	{
		if (donateButton && donateButton.InternalCollider)
		{
			NGUITools.AddMissingComponent<UIDragScrollView>(donateButton.InternalCollider.gameObject);
		}
	}
}
