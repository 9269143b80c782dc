/*
 * Fills a member portrait with the name, honour, level and role, a last-activity indicator and a
 * flag emblem. Building the emblem is deferred to Update and staggered through a static timestamp
 * shared by all portraits, so a list of many portraits builds at most one emblem per 0.1 seconds.
 * The AllianceMember overload also subscribes to the member's Changed event, so the portrait
 * refreshes itself.
 */
using System;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class AllianceMemberPortrait : MonoBehaviour 
{
	[SerializeField] private EmblemSymbol        emblem;
	[SerializeField] private UILabel             playerName;
	[SerializeField] private UILabel             playerLevelAndRole;
	[SerializeField] private ResourceAmountSymbol playerHonour;

	[SerializeField] private GameObject[]		lastActivityIndicators;

	private const float EMBLEM_CREATION_DELAY = .1f;
	/// <summary>
	/// Static, so the staggering spans every portrait instance. It holds the time slot given to the
	/// most recently queued emblem.
	/// </summary>
	private static float lastEmblemCreationTime = 0;
			         /// <summary>
			         /// A value of -1 means no emblem build is pending.
			         /// </summary>
			         float nextEmblemCreationTime = -1.0f;

	// shared state
	private string                 currentClide;
	private AllianceMember trackedAllianceMember;
	private PersonalFlagTO         personalFlag;

	public void Setup(AllianceMember member, bool skipEmblemQueue = false)
	{
		if(member == null)
		{
			return;
		}

		// The inner Setup clears any previous subscription first. Tracking is then set up again
		// here, so the portrait only ever holds one Changed subscription.
		Setup(member.Clide, member.Name, member.Honor, member.Role.id, 1, member.Flag, member.Alliance.Info.Flag);

		trackedAllianceMember = member;
		trackedAllianceMember.Changed += Refresh;

		if (skipEmblemQueue)
		{
			nextEmblemCreationTime = Time.time;
		}

		if (lastActivityIndicators != null && lastActivityIndicators.Length > 0)
		{
			Array.ForEach(lastActivityIndicators, a => a.SetActive(false));
			
			// Moves to the next indicator while the time since last activity is greater than each
			// configured threshold, converted from minutes to whole seconds. For example, with
			// thresholds of 5, 60 and 1440 and 4 indicators, 2 hours of inactivity stops at index
			// 2, the third indicator. The result is clamped to the last indicator.
			var spans = new System.Collections.Generic.List<float>(Config.Shared.globals.memberLastActivityThresholdsMins);
			var idx = 0;
			var span = ServerTime.Instance.GetCurrentTime() - member.LastActivity;
			for (idx = 0; idx < spans.Count && idx < lastActivityIndicators.Length && span > new TimeSpan(0,0,Mathf.CeilToInt(spans[idx] * 60)); idx++) {}
			idx = Mathf.Min(idx, lastActivityIndicators.Length - 1);
			lastActivityIndicators[idx].SetActive(true);
		}
	}

	public void Setup(WarPlayerProgressTO playerProgress, AllianceFlagTO allianceFlag, int castleLevel = 1)
	{
		Setup(playerProgress.clide, playerProgress.name, 0, playerProgress.role, castleLevel, playerProgress.flag, allianceFlag);

		if (lastActivityIndicators != null)
		{
			GameObjectUtils.SetAllActive(false, lastActivityIndicators);
		}
	}

	/// <summary>
	/// An emblem build is queued only when the clide changes, so repeated setups for the same
	/// player do not rebuild it.
	/// </summary>
	public void Setup(string clide, string name, int honour, string role, int castleLevel, PersonalFlagTO personalFlag, AllianceFlagTO allianceFlag)
	{
		ClearTrackedAllianceMember();
		
		var clideDirty = clide != currentClide;
		
		currentClide = clide;
		
		this.personalFlag = personalFlag;
	
		if(playerName != null)
		{
			playerName.text = name;   
		}

		if(playerHonour != null)
		{
			playerHonour.Type = ResourceType.Honour;
			playerHonour.SetAmount(honour, false);
		}

		// player level 
		if(playerLevelAndRole != null) 
		{  
			PopulateUtil.PopulateAlliance(playerLevelAndRole, role, castleLevel);       
		}

		if (clideDirty)
		{
			// Example: with the last slot at 2.0 and three portraits set up at time 5.0, the first
			// gets slot 5.0 and the others get 5.1 and 5.2.
			if (Time.time - lastEmblemCreationTime > EMBLEM_CREATION_DELAY)
			{
				lastEmblemCreationTime = Time.time - EMBLEM_CREATION_DELAY;
			}

			nextEmblemCreationTime = lastEmblemCreationTime + EMBLEM_CREATION_DELAY;
			lastEmblemCreationTime = nextEmblemCreationTime;
		}
	}
	
	void ClearTrackedAllianceMember()
	{
		if (trackedAllianceMember != null)
		{
			trackedAllianceMember.Changed -= Refresh;
		}
		
		trackedAllianceMember = null;
	}
	
	private void Update()
	{
		if (Time.time > nextEmblemCreationTime && nextEmblemCreationTime > 0)
		{
			if (emblem != null)
			{
				emblem.Setup(personalFlag, currentClide);
			}
			nextEmblemCreationTime = -1.0f;
		}
	}
	
	void OnDestroy()
	{
		if (trackedAllianceMember != null)
		{
			trackedAllianceMember.Changed -= Refresh;
		}
	}
	
	/// <summary>
	/// The this check skips the refresh once the Unity object has been destroyed.
	/// </summary>
	void Refresh(AllianceMember member)
	{
		if (this)
		{
			Setup(trackedAllianceMember);
		}
	}
}
