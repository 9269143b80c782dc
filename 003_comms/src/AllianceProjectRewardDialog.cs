/*
 * Shows the reward dialog after a donation to an alliance project. It fills the top-donor row, the
 * player's own rank, donation and cooldown, the project portrait and a translated title. If the
 * player has no profile or alliance, it closes itself. The project is found from the source id of
 * the first reward count. Preload fetches the alliance's projects and members when they are not
 * yet loaded, and calls its callback once each request it started has succeeded.
 */
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using com.torvinex.wolf.commands;
using System.Collections.Generic;
using System.Linq;

public class AllianceProjectRewardDialog : RewardDialog {

    [SerializeField]
    private ProjectLeaderboardDonation topContributor;

    [SerializeField]
    private ProjectLeaderboardDonation myContribution;

    [SerializeField]
    private PortraitPanelSymbol projectPortrait;

    [SerializeField]
    private Countdown cooldownTimer;

	[SerializeField]
	private GameObject reward;

	[SerializeField]
	private GameObject statBoost;

	[SerializeField]
	private GameObject descOnly;
	
	[SerializeField]
	private MonoBehaviour disableBehavior;
	
	[SerializeField]
	private UILabel titleLabel;

    protected override void Setup( RewardDialogCollection collection ) 
    {
        if (Session.HasProfile && Session.Instance.Profile.Alliance != null) {
            base.Setup(collection);
			disableBehavior.enabled = false;
			
            // Only the reward layout is shown here; the stat-boost and description-only variants
            // are hidden.
            GameObjectUtils.SetActiveIfExists(reward, true);
            GameObjectUtils.SetActiveIfExists(statBoost, false);
            GameObjectUtils.SetActiveIfExists(descOnly, false);

            var alliance = Session.Instance.Profile.Alliance;
            // The collection must hold at least one reward count, because First throws on an empty
            // sequence.
            var sourceTemplateId = collection.rewardCounts.First().baseRewardTO.sourceId;

            var profile = Session.Instance.Profile;
            var projects = profile.Alliance.Projects;
            var status = projects.FindOrCreateStateByTemplateId( sourceTemplateId );
            var template = status.Template;

            if( status.Donations != null && status.Donations.Count > 0 ) {
                List<AllianceProjectDonationTO> sortedDonations = status.GetSortedDonations();
                // Rank 1 goes to the highest sorted donor who is still a member; it is left unset if
                // no donor is still a member.
                var topDonation = sortedDonations.FirstOrDefault( d => alliance.Members.Find( d.clide ) != null );
                if( topDonation != null ) {
                    topContributor.UpdateDonation( 
                        1, 
                        template, 
                        topDonation );
                }

                // The rank comes from the full sorted list, so donors who have left still count.
                // If the player is third in the list and one donor above has left, the label still
                // reads 3.
                var index = sortedDonations.FindIndex( d => d.clide == profile.Clide );

                if( index != -1 ) {
                    var myDonation = sortedDonations[index];
                    myContribution.UpdateDonation( index + 1, template, myDonation );

                    // The cooldown end is the donation's timestamp, converted from Unix time, plus
                    // the template's cooldownSeconds; with 3600 seconds it ends one hour after
                    // that timestamp.
                    var cosldown = DateUtils.UnixTimeStampToDateTime( myDonation.cooldownTimestamp )
                        .AddSeconds( template.cooldownSeconds );
                    cooldownTimer.SetTargetTime( cosldown );
                }
            }

            if( projectPortrait != null ) {
                projectPortrait.SetTemplate( template );
            }
			
			if (titleLabel != null) {
				titleLabel.text = Lang.Tran ("alliance-project-contribution-title", new Dictionary<string, string> (){
					{ "project", Lang.Tran (template.name) }
				}, "You have contributed to the [project]");
			}
        } else {
            // Without a profile or alliance nothing is set up and the dialog closes at once.
            Close();
        }
    }

    public override void Preload( System.Action onLoaded )
    {
        var profile = Session.Instance.Profile;
        // Counts the requests still pending. Each success decrements it, and the one that brings
        // it to zero calls onLoaded. The failure callbacks do nothing, so onLoaded is not called
        // if a request fails.
        var toLoad = 0;
        if( !profile.Alliance.Projects.Loaded ) {
            toLoad++;
            comms.GetAllianceProjectsCommand.Request( profile.Alliance, resp => { 
                if( --toLoad == 0 ) {
                    onLoaded();
                }
            }, () => {});
        }

        if( !profile.Alliance.Members.Loaded ) {
            toLoad++;
            comms.GetAllianceMembersCommand.Request( profile.Alliance, resp => { 
                if( --toLoad == 0 ) {
                    onLoaded();
                }
            }, () => {});        
        }

        // nothing to preload?
        if( toLoad == 0 ) {
            // Both lists were already loaded, so the callback runs immediately.
            onLoaded();
        }
    }
}
