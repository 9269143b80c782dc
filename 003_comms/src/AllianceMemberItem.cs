/*
 * A clickable row in an alliance member list. It shows the member's name and role icon, clears the
 * description label, and passes itself to the callback given in Set when its button is clicked.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class AllianceMemberItem : MonoBehaviour, Symbolic
{
	[SerializeField] private UILabel	nameLabel;
	[SerializeField] private UILabel	descLabel;
	[SerializeField] private UISprite	iconSprite;
	[SerializeField] private ButtonSymbol button;

	public Transform					ContextOverlaySpawnPoint;

	System.Action<AllianceMemberItem>	onClick;
	public AllianceMember				Member;

	void Awake()
	{
		if (button != null)
		{
			button.OnClick += OnClickCallback;
		}
	}

	/// <summary>
	/// If the member is null, the labels keep their old contents, but the callback is still
	/// replaced.
	/// </summary>
	public void Set(AllianceMember member, System.Action<AllianceMemberItem> callback)
	{
		Member = member;
		
		if(Member != null)
		{
			if (nameLabel)
			{
				nameLabel.text = member.Name;
			}
			
			if (descLabel)
			{
				descLabel.text = string.Empty;
			}

			if(iconSprite)
			{
				ResourceLoader.Instance.LoadInto(iconSprite, member.Role.icon);
			}
		}
		
		onClick = callback;
	}
	
	void OnClickCallback(ButtonSymbol button)
	{
		if (onClick != null)
			onClick(this);
	}
}
