/*
 * Builds a one-line summary of a leaderboard section's rewards in an inline icon. Alliance role
 * and league promotion rewards become text joined with commas. A currency reward adds its sprite
 * and amount. There are four layouts: text plus currency, currency alone, text alone, or a hidden
 * icon when nothing applies.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class LeaderboardSectionCell : MonoBehaviour {
	
	[SerializeField] private InlineIconSymbol inlineIcon;



	public void PopulateReward(List<BaseReward> rewards)
	{
		if (inlineIcon)
		{
			// Only the first reward of each kind is used; any further ones are ignored.
			CurrencyReward currency = rewards.Find(r => r is CurrencyReward) as CurrencyReward;

			List<String> strings = new List<string>();

			AllianceRoleReward role = rewards.Find(r => r is AllianceRoleReward) as AllianceRoleReward;
			if (role != null)
			{
				bool female = Session.Instance.Profile.IsFemale;
				// A role-specific key, with a female form when the profile is female, is tried
				// first; without it, the generic text with the localised role name is used.
				string key = "reward-joinkingdom-" + role.role.id + (female ? "-female" : string.Empty);
				if (Lang.HasTran(key))
				{
					strings.Add(Lang.Tran(key));
				}
				else
				{
					strings.Add(Lang.Tran("reward-joinkingdom", new Dictionary<string, string>()
					{
						{"role", AllianceUtils.GetLocalisedRoleSingular(role.role, female)}
					}, "Join a kingdom"));
				}
			}

			LeagueLevelReward league = rewards.Find(r => r is LeagueLevelReward) as LeagueLevelReward;
			// League level 1 is not mentioned, so only higher levels read as a promotion.
			if (league != null && league.level > 1)
			{
				strings.Add(Lang.Tran("kl-leaguepromote", "league", ContestUtils.GetAllianceLeagueName(league.level), "Promote to [league]"));
			}

			
			string extraText = string.Empty;

			if (strings.Count > 0)
			{
				extraText = string.Join(", ", strings.ToArray());
			}

			
			inlineIcon.gameObject.SetActive(true);
			GameObjectUtils.SetActiveIfExists(inlineIcon.InternalIconSprite, true);
			
			// With both text and currency, the left side reads "text & ", followed by the resource
			// sprite and amount.
			if (currency != null && !string.IsNullOrEmpty(extraText))
			{
				inlineIcon.SetLeftText(extraText + " & ");
				ResourceAmountSymbol.SetSprite(inlineIcon.InternalIconSprite, currency.resource.type);
				inlineIcon.SetRightText(StringUtils.AddCommasToNumber(currency.resource.amount));
			}
			else if (currency != null)
			{
				inlineIcon.SetLeftText(string.Empty);
				ResourceAmountSymbol.SetSprite(inlineIcon.InternalIconSprite, currency.resource.type);
				inlineIcon.SetRightText(StringUtils.AddCommasToNumber(currency.resource.amount));
			}
			else if (!string.IsNullOrEmpty(extraText))
			{
				inlineIcon.SetLeftText(string.Empty);
				inlineIcon.SetRightText(extraText);
				GameObjectUtils.SetActiveIfExists(inlineIcon.InternalIconSprite, false);
			}
			else
			{
				// With nothing to show, the whole icon is hidden.
				inlineIcon.gameObject.SetActive(false);
			}
		}
	}


}
