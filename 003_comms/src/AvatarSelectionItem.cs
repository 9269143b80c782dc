/*
 * Shows one avatar image with a selected state that is mirrored onto an optional switcher. That
 * state comes from whether the player's current personal flag uses this avatar.
 */
using UnityEngine;

using com.torvinex.wolf;
using com.torvinex.wolf.config;

[RequireComponent(typeof(ButtonSymbol))]
public class AvatarSelectionItem : MonoBehaviour, Symbolic
{
	public UITexture InnerTexture;

	public BooleanSwitcher InnerSwitcher;

	private bool isSelected;

	public ButtonSymbol Button
	{
		get;
		private set;
	}

	public AvatarTemplate Avatar
	{
		get;
		private set;
	}

	public bool IsSelected
	{
		get
		{
			return this.isSelected;
		}
		set
		{
			this.isSelected = value;
			if (this.InnerSwitcher != null)
			{
				this.InnerSwitcher.SetSwitch(this.isSelected);
			}
		}
	}

	private void Awake()
	{
		// RequireComponent guarantees that a ButtonSymbol exists on this object, so it can be
		// cached here.
		this.Button = base.GetComponent<ButtonSymbol>();
	}

	public void Setup(AvatarTemplate avatar)
	{
		this.Avatar = avatar;
		if (avatar.image != null && this.InnerTexture != null)
		{
			ResourceLoader.Instance.LoadInto(this.InnerTexture, avatar.image);
		}
		this.RefreshSelectedState();
	}

	public void RefreshSelectedState()
	{
		// The result is false when there is no avatar, no profile or no flag, so nothing is
		// highlighted until an avatar has been saved.
		this.IsSelected = (this.Avatar != null && Session.HasProfile && Session.Instance.Profile.Info.Flag != null && Session.Instance.Profile.Info.Flag.avatar == this.Avatar.id);
	}
}
