/*
 * Represents a donation towards an alliance project. PopulateFromTo resolves the project template
 * from config. OnAdded, for every period, pushes the donation into the loaded project state of the
 * player's alliance and looks the template up again. The template, donor name and donation amounts
 * feed one placeholder dictionary used for both the chat message text and the toast.
 */
using System;
using com.torvinex.wolf.commands;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

public class ProjectDonationNotification : NotificationBase
{
    AllianceProjectDonationNotifcationTO donation;
    AllianceProjectTemplate template;

    public ProjectDonationNotification()
    {
    }

    public override void PopulateFromTo(NotificationTO notificationTo)
    {
        base.PopulateFromTo(notificationTo);
        donation = notificationTo.projectDonation;
        template = Config.Shared.GetAllianceProjectById(donation.projectTemplateId);
    }

    public override void OnAdded(NotificationPeriod period)
    {
        base.OnAdded(period);

        // Skipped entirely when there is no profile, no alliance or no donation data; the state
        // update also waits until the project list is loaded.
        if (Session.HasProfile && Session.Instance.Profile.Alliance != null && donation != null)
        {
            var projects = Session.Instance.Profile.Alliance.Projects;

            if (projects != null && projects.Loaded)
            {
                var state = projects.FindOrCreateStateByTemplateId(donation.projectTemplateId);
                if (state != null)
                {
                    state.UpdateDonation(donation);
                }
            }
            //if the config updated while we were offline, the new template might exist now
            template = Config.Shared.GetAllianceProjectById(donation.projectTemplateId);
        }
    }

    public string Clide
    {
        get { return donation.clide; }
    }

    public AllianceMember GetMember()
    {
        var alliance = Session.Instance.Profile.Alliance;
        // Requires the profile to have an alliance; returns whatever Members.Find gives for the
        // donor's clide.
        return alliance.Members.Find(donation.clide);
    }

    public string GetMemberName()
    {
        var member = GetMember();

        // Prefers the name from the current member list, then the name sent with the donation,
        // then a translated "Someone".
        var name = member != null ? member.Name : donation.playerName;

        if (string.IsNullOrEmpty(name))
        {
            name = Lang.Tran("someone", "Someone");
        }

        return name;
    }

    public string GetMessageString()
    {
        var langData = GetTranslationSubstitutions();

        return Lang.Tran("donated-amount-to-project", langData,
                         "[PlayerName] has donated [PlayerDonated] [ResourceType] towards [ProjectName]");
    }

    private Dictionary<string, string> GetTranslationSubstitutions()
    {
        // The resource label key is "resource-" plus the lower-cased type name; with no template
        // or required resource, the label is empty.
        string resourceLangType = template != null && template.resourceRequired != null ? Lang.Tran("resource-" + template.resourceRequired.type.ToString().ToLower(), string.Empty) : string.Empty;

        var totalRequired = template != null && template.resourceRequired != null ? template.resourceRequired.amount : 0;
        // The percentage is total donated times 100 over the required amount; for example, 250 of
        // 1000 gives 25. When nothing is required or the template is missing, it is 100.
        var totalCompletion = totalRequired > 0 ? Mathf.RoundToInt((float)(donation.totalDonated * 100 / template.resourceRequired.amount)) : 100;
        var langData = new Dictionary<string, string>()
            {
                { "PlayerName", GetMemberName() },
                { "ProjectName", template != null ? Lang.Tran(template.name) : string.Empty },
                { "TotalDonated", donation.totalDonated.ToString() },
                { "PlayerDonated", donation.playerDonated.ToString() },
                { "ResourceType", resourceLangType },
                { "TotalRequired", totalRequired.ToString() },
                { "TotalPercentage", totalCompletion.ToString() }
            };
        return langData;
    }

    protected override void SetupToast(Toast toast)
    {
        // No toast text is set when this donation's own amount is zero or less, or the toast has
        // no labels.
        if (toast.Labels && donation.playerDonated>0)
        {
            var langData = GetTranslationSubstitutions();

            toast.Labels.SetText(Lang.Tran(
                                        "notification-donation-header",
                                        langData,
                                        "[PlayerName] has donated [PlayerDonated]"), 0);
            toast.Labels.SetText2(
                Lang.Tran("notification-donation-subheader", langData, "To [ProjectName] [TotalPercentage]%"));
        }
    }
}
