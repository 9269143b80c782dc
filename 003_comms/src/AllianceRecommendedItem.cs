/*
 * Draws one alliance in a list: its name, verified badge, flag background colour, honour, member
 * count against its cap, and emblem. Set stores the transfer object and perks built from it. A
 * click on the child button then builds an Alliance model from the stored object and opens its
 * info dialog on the Info tab, so Set must run before any click.
 */
using System.Collections.Generic;
using UnityEngine;

using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public sealed class AllianceRecommendedItem : MonoBehaviour
{
	[SerializeField]
	private UILabel allianceNameLabel;

    [SerializeField]
    private UISprite verifiedIcon;

    [SerializeField]
    private UILabel membersCountLabel;

    [SerializeField]
    private UIWidget background;

    [SerializeField]
    private EmblemSymbol emblem;

	[SerializeField]
	private ResourceAmountSymbol honour;
	
	AllianceTO trackedAlliance;
	AlliancePerks trackedPerks;
	
	void Start ()
	{
		var btn = GetComponentInChildren<ButtonSymbol>();
		if(btn != null) {
			// Only the first ButtonSymbol found among the children is hooked; without one, the
			// item does not respond to clicks.
			btn.OnClick += (obj) => AllianceClicked();
		}
	}
	
	public void Set (AllianceTO alliance)
	{
		trackedAlliance = alliance;
		trackedPerks = new AlliancePerks();
		trackedPerks.PopulateFromTO(alliance);
		
		if (allianceNameLabel != null) {
			allianceNameLabel.text = alliance.name;
		}
        if(verifiedIcon) {
            // The badge shows for any verification type other than NotVerified, and only when the
            // config supplies an icon; otherwise it is hidden.
            if(alliance.verification != VerificationType.NotVerified && Config.UIConfig.verifiedAllianceIcon != null) {
                ResourceLoader.Instance.LoadInto(verifiedIcon, Config.UIConfig.verifiedAllianceIcon);
                verifiedIcon.enabled = true;
            } else {
                verifiedIcon.enabled = false;
            }
        }
        if(background != null && alliance.flag != null) {
            // The flag's background id picks a configured hex colour; if no colour matches, the
            // background keeps its current colour.
            var color = Config.Shared.GetFlagColourById(alliance.flag.background);
            if(color != null) {
                background.color = StringUtils.GetColorFromHexString(color.colour);
            }
        }
        if (honour != null) {
            honour.Set(ResourceType.Honour, alliance.honor, false);
        }
        if (membersCountLabel != null) {
            // The total comes from the perks built in Set; for example, 12 members against a cap
            // of 30 gives the default text "12/30 Members".
            PopulateUtil.Populate(membersCountLabel, Lang.Tran("alliance-members-count-total-short", new Dictionary<string, string> {
                    {"count", alliance.membersCount.ToString()},
                    {"total", trackedPerks.GetMaxMembers().ToString()}
                }, "[count]/[total] Members"));
        }
        if(emblem != null) {
            emblem.Setup(alliance);
        }
	}
	
	void AllianceClicked()
	{
		Alliance alliance = new Alliance(trackedAlliance.nameId.ToString(), trackedAlliance.name, true);
		alliance.PopulateFromTO(trackedAlliance);

        AllianceInfoDialog.Show(alliance, AllianceInfoDialog.AllianceInfoTab.Info);
	}
}
