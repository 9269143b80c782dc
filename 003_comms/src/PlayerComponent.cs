/*
 * Defines a component attached to a PlayerProfile that copies its own part of the player state to
 * and from a PlayerTO. The base class stores the parent profile and gives empty populate hooks
 * that subclasses override.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using comms;
using UnityEngine;

public interface IPlayerComponent
{
	PlayerProfile Profile
	{
		get;
	}
	UserProfile User
	{
		get;
	}
	ProfileExtraTO profileExtraTo
	{
		get;
	}

	void SetParent(PlayerProfile profile);

	void PopulateToTO(PlayerTO to);
	void PopulateFromTO(PlayerTO to);
	void FinishedPopulatingFromTo();
}

public abstract class PlayerComponent : IPlayerComponent
{
	protected PlayerComponent()
	{

	}

	public PlayerProfile Profile { get; private set; }
	public UserProfile User
	{
		get
		{
			// This is null when the parent is a plain PlayerProfile rather than a UserProfile.
			return Profile as UserProfile;
		}
	}

	public virtual void SetParent(PlayerProfile profile)
	{
		Profile = profile;
	}


	public ProfileExtraTO profileExtraTo
	{
		get
		{
			// Profile is null until SetParent runs, so reading this earlier throws.
			return Profile.profileExtraTo;
		}
	}


	public virtual void PopulateToTO(PlayerTO to)
	{

	}

	public virtual void PopulateFromTO(PlayerTO to)
	{

	}

	public virtual void FinishedPopulatingFromTo()
	{

	}

}
