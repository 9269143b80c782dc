/*
 * Handles changes to alliance membership requests, both for the local player and for other
 * members. OnAdded first runs the base period dispatch. For the player's own non-historic
 * notifications it then stores the request on the profile and reacts to its status by claiming
 * membership, joining locally, queuing dialogs or tracking analytics. For other players' requests
 * it posts them as chat items and marks older notifications about the same player as superseded,
 * so chat shows only the latest. Live notifications also update the member list, and role changes,
 * kicks and leaves add a line to alliance chat.
 */
using System;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.model;
using System.Collections.Generic;
using UnityEngine;

public class AllianceMembershipNotification
    : NotificationBase
    , IChatItem
{
    /// <summary>
    /// Set from the transfer object in PopulateFromTo, and every other member reads it, so it must
    /// be populated before OnAdded or any chat method runs.
    /// </summary>
    public AllianceMembershipRequestTO membership{ get; private set; }
    /// <summary>
    /// Set to true when another player's request reaches Approved, Declined or Cancelled. Requested
    /// leaves it false.
    /// </summary>
    public bool UserResponded;

    public AllianceMembershipNotification()
    {
    }

    public override void PopulateFromTo(NotificationTO notificationTo)
    {
        base.PopulateFromTo(notificationTo);
        membership = notificationTo.membership;
        // Replaces the timestamp the base took from the notification with the request's own; zero
        // or less marks the time as unknown.
        SetTimestamp(membership.timestamp);
    }

    public override void OnAdded(NotificationPeriod period)
    {
        base.OnAdded(period);
        bool forThisUser = Profile.Clide == membership.clide;
        // The player's own historic notifications are skipped here, so replayed history does not
        // reopen dialogs or resend commands.
        if (forThisUser && period != NotificationPeriod.Historic)
        {
            Profile.MembershipRequest = membership;
            if (membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Approved)
            {
                // Every Approved case enqueues a claim: with no alliance, with a different
                // alliance (also logged as an error), and with the same alliance.
                if (Profile.Alliance == null)
                {
                    comms.ClaimMembershipCommand.CreateAndEnqueue(membership.allianceId);
                }
                else if(Profile.Alliance.Id != membership.allianceId)
                {
                    Logger.ErrorCh("alliance", 23, "Received approve notification from "+membership.allianceName+" ("+membership.allianceId+") while we are already in an alliance "+Profile.Alliance.Name +" ("+Profile.Alliance.Id+")");
                    comms.ClaimMembershipCommand.CreateAndEnqueue(membership.allianceId);   
                }
                else if(Profile.Alliance.Id == membership.allianceId)
                {
                    Debug.Log("Received approve notification to the alliance we are already in.");
                    comms.ClaimMembershipCommand.CreateAndEnqueue(membership.allianceId);  
                }
            }
            else if (membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Joined)
            {
                // With no alliance, only a live notification fetches or creates the alliance by id
                // and name, adds the player and queues the joined dialog. At sync nothing happens
                // here.
                if(Profile.Alliance == null)
                {
                    if(period == NotificationPeriod.Live)
                    {
                        Debug.Log("Received join notification while we are not in any alliance, lets just blindly join it!.");
                        Alliance payload = Session.Instance.Alliances.GetOrCreate(membership.allianceId, membership.allianceName);
                        payload.Members.Add(Profile, AllianceUtils.GetRole(membership.role));
                        QueueJoinedDialog();
                    }
                }
                else if(Profile.Alliance.Id == membership.allianceId)
                {
                    // When the player is already in this alliance, live always shows the joined
                    // dialog. At sync the dialog is shown unless the role id equals the creator
                    // role.
                    if(period == NotificationPeriod.Live || membership.role != AllianceUtils.GetCreatorRole().id)
                    {
                        Debug.Log("Received join notification to the alliance we are already in, assume first login since join, show dialog.");
                        QueueJoinedDialog();
                    }
                }
                // Analytics fire for every own Joined notification outside history, whether or not
                // a dialog was queued.
                var eventArguments = new Dictionary<string, string>()
                {
                    {"alliance_id", membership.allianceId},
                    {"alliance_name", membership.allianceName}
                };
                Analytics.TrackEvent("alliance.join", eventArguments);
                Analytics.AdjustTrackEvent ("YOUR_ADJUST_EVENT_TOKEN");
                Analytics.TrackFBEvent ("JoinedAlliance", eventArguments);
            }
            else if (membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.RoleChanged)
            {
                // An unknown role id yields null, and then the whole branch, dialog included, is
                // skipped. With no alliance yet, one is fetched or created and the player is added
                // with the new role.
                var role = AllianceUtils.GetRole(membership.role);
                if (role != null)
                {
                    if (Profile.Alliance == null)
                    {
                        Alliance playload = Session.Instance.Alliances.GetOrCreate(membership.allianceId, membership.allianceName);
                        playload.Members.Add(Profile, role);
                    }

                    QueueRoleChangedDialog();
                }
            }
            else if (membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Declined
                     || membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.RejectedAsFull)
            {
                // Declined and full-alliance rejections share one dialog; its body is filled from
                // CreateLangDict when the queued callback runs.
                Session.Instance.Queues.QueueNonBattle(delegate
                    {
                        var langDict = CreateLangDict();
                        BasicDialog.Show(new BasicDialog.DialogData("title-headline-2")
                            {
                                Title = Lang.Tran("alliance-declined-title", "Membership Declined"),
                                Headline = Lang.Tran("alliance-declined-headline", "Sorry!"),
                                Body = Lang.Tran("alliance-declined-dialog", langDict, "You were declined to join [allianceName]...\n\"[comment]\""),
                            });
                    });
            }
            else if (membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Kicked)
            {
                QueueKickedDialog();
            }
        }

        AllianceMembershipRequestTO.AllianceMembershipStatus status = membership.status;
        // For other players' requests, each status other than Requested first marks earlier
        // notifications about the same player as superseded, then registers this one so later ones
        // can supersede it.
        if (!forThisUser)
        {
            if (status == AllianceMembershipRequestTO.AllianceMembershipStatus.Requested)
            {
                AddRequestToChat();
                Manager.RegisterSupersedable(this);
            }
            else if (status == AllianceMembershipRequestTO.AllianceMembershipStatus.Approved)
            {
                Manager.SupersedPastNotificationsOf(this, SupersedableTest);
                Manager.RegisterSupersedable(this);
                UserResponded = true;
                AddRequestToChat();
            }
            else if (status == AllianceMembershipRequestTO.AllianceMembershipStatus.Declined)
            {
                Manager.SupersedPastNotificationsOf(this, SupersedableTest);
                Manager.RegisterSupersedable(this);
                UserResponded = true;
                AddRequestToChat();
            }
            else if (status == AllianceMembershipRequestTO.AllianceMembershipStatus.Cancelled)
            {
                Manager.SupersedPastNotificationsOf(this, SupersedableTest);
                Manager.RegisterSupersedable(this);
                UserResponded = true;
                AddRequestToChat();
            }
        }

        Alliance alliance = Profile.Alliance;
        // Member data is updated only for live notifications and only when the player has an
        // alliance, whoever the request belongs to.
        if (alliance != null && period == NotificationPeriod.Live)
        {
            alliance.Members.Update(membership);
        }

        TryAddToChat();

    }

    /// <summary>
    /// Matches any other AllianceMembershipNotification with the same clide; it never matches this
    /// instance or other notification kinds.
    /// </summary>
    bool SupersedableTest(NotificationBase notification)
    {
        if (notification is AllianceMembershipNotification && notification != this)
        {
            var req = notification as AllianceMembershipNotification;
            return req.membership.clide == membership.clide;
        }
        return false;
    }

    /// <summary>
    /// Each Queue*Dialog defers its dialog until the player is out of battle and passes this
    /// notification so the dialog can read its membership data.
    /// </summary>
    public void QueueKickedDialog()
    {
        Session.Instance.Queues.QueueNonBattle(delegate
            {
                AllianceRoleChangeDialog.ShowKicked(this);
            });
    }

    public void QueueJoinedDialog()
    {
        Session.Instance.Queues.QueueNonBattle(delegate
            {
                AllianceRoleChangeDialog.ShowJoined(this);
            });
    }

    public void QueueRoleChangedDialog()
    {
        Session.Instance.Queues.QueueNonBattle(delegate
            {
                AllianceRoleChangeDialog.ShowRoleChanged(this);
            });
    }

    /// <summary>
    /// Only RoleChanged, Kicked and Left get an alliance chat line, with placeholders filled from
    /// CreateLangDict. A null or empty translation adds nothing.
    /// </summary>
    void TryAddToChat()
    {
        string allianceMessage  = null;
        var langDict = CreateLangDict();

        switch(membership.status)
        {
            case AllianceMembershipRequestTO.AllianceMembershipStatus.RoleChanged:
                allianceMessage = Lang.Tran("chat-role-change", langDict, "[playerName] is now a [role]");
                break;
            case AllianceMembershipRequestTO.AllianceMembershipStatus.Kicked:         
                allianceMessage = Lang.Tran("chat-alliance-kicked", langDict, "[playerName] was removed by [alliancePlayerName]. \n\"[comment]\"");
                break;
            case AllianceMembershipRequestTO.AllianceMembershipStatus.Left:
                allianceMessage = Lang.Tran("chat-alliance-left", langDict, "[playerName] left");
                break;
        }

        if (!string.IsNullOrEmpty(allianceMessage))
        {
            AddToAllianceChat(allianceMessage);
        }
    }

    void AddRequestToChat()
    {
        // Adds this notification itself as a chat item to the alliance channel; the flag is true
        // for historic notifications and for the player's own requests.
        Session.Instance.Chat.FindScopeChannel(ChatTO.Scope.Alliance).Add(this, (Period == NotificationPeriod.Historic) || (membership.clide == Profile.Clide));
    }

    /// <summary>
    /// Gender for both role names comes from the named player's entry in the current alliance; with
    /// no alliance or no such member, isFemale is false.
    /// </summary>
    public Dictionary<string, string> CreateLangDict()
    {
        var alliance = Session.Instance.MyAlliance;
        var member = alliance != null && alliance.Members != null ? alliance.Members.Find(membership.clide) : null;

        var isFemale = member != null && member.IsFemale;
        return new Dictionary<string, string>
        {
            {"playerName", membership.playerName},
            {"role", AllianceUtils.GetLocalisedRoleSingular(membership.role, isFemale)},
            {"alliancePlayerName", membership.alliancePlayerName},
            {"alliancePlayerRole", AllianceUtils.GetLocalisedRoleSingular(membership.alliancePlayerRole, isFemale)},
            {"comment", membership.comment},
            {"allianceName", membership.allianceName}
        };
    }

    public GameObject PopulateChatUi(SAPooledUITable table, int cellIndex)
    {
        // A superseded request renders as an empty new GameObject instead of the request row.
        if (SupersededBy != null)
        {
            return new GameObject();
        }

        GameObject prefab = ResourceLoader.Instance.Load(Config.UIConfig.chatRequestJoinUI) as GameObject;
        if (prefab == null)
        {
            return null;
        }

        ChatAllianceRequestItem chatItem = table.GetPooledInstance<ChatAllianceRequestItem>(prefab);
        chatItem.Set(this);
        return chatItem.gameObject;
    }

    public string GetBasicText()
    {
        return GetDisplayString();
    }

    /// <summary>
    /// Picks a translation key by status. Requested uses a separate key when a comment is present,
    /// and statuses not listed fall through to the last key.
    /// </summary>
    public string GetDisplayString()
    {
        string result;
        var langDict = CreateLangDict();
        if (membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Requested)
        {
            if (string.IsNullOrEmpty(membership.comment))
            {
                result = Lang.Tran("chat-alliance-requested", langDict, "[playerName] requested to join.");
            }
            else
            {
                result = Lang.Tran("chat-alliance-requested-wcomment", langDict, "[playerName] requested to join.\n\"[comment]\"");
            }
        }
        else if (membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Approved)
        {
            // Approved names the approver only when that name is non-blank after trimming;
            // otherwise it reads as a plain join.
            if (langDict.ContainsKey("alliancePlayerName") && langDict["alliancePlayerName"].Trim().Length > 0)
            {
                result = Lang.Tran("chat-alliance-approved", langDict, "[playerName] was approved to join by [alliancePlayerName].");
            }
            else
            {
                result = Lang.Tran("chat-alliance-joined", langDict, "[playerName] joined the Kingdom.");
            }
        }
        else if (membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Declined)
        {
            result = Lang.Tran("chat-alliance-declined", langDict, "[playerName] was declined to join by [alliancePlayerName]. \"[comment]\"");
        }
        else if (membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.RejectedAsFull)
        {
            result = Lang.Tran("chat-alliance-declined-full", langDict, "[playerName] was declined to join as it was full.");
        }
        else if (membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Cancelled)
        {
            result = Lang.Tran("chat-alliance-cancelled-join", langDict, "[playerName] cancelled join request");
        }
        else
        {
            result = Lang.Tran("chat-alliance-cancelled", langDict, "[playerName] requested to join.");
        }

        return result;
    }

    /// <summary>
    /// Decided per channel scope, not per message: true when the configured BB code channel list
    /// contains the text name of the Alliance scope.
    /// </summary>
    public bool CanUseBbCode()
    {
        return Config.Globals.chatBBCodeChannels.Contains(ChatTO.Scope.Alliance.ToString());
    }

    /// <summary>
    /// The explicit IChatItem members forward to the base Timestamp and Id, so chat sees the
    /// request time set in PopulateFromTo.
    /// </summary>
    DateTime IChatItem.Timestamp
    {
        get
        {
            return Timestamp;
        }
    }

    string IChatItem.Id
    {
        get
        {
            return Id;
        }
    }
}
