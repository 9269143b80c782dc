/*
 * Exercises the alliance features end to end under xUnit: each test starts a game server and the
 * client, either online through StartOnline or offline through OfflineOnTheAllianceMap, and drives
 * the client's UI with the Wait, Send, Tap and TapButton helpers. Other players are Rival objects
 * that log in and send batched game requests straight to server.Handle, so their actions skip any
 * client. Every wait goes through Run, which steps frames until a condition holds. Assertions read
 * both the server's kept state (server.Game) and the client's Session.Instance. Tests that swap
 * Config.Shared put the original back in a finally block, because tests in the same collection
 * share that state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.torvinex.network;
using com.torvinex.network.proto;
using com.torvinex.rpc.userservice;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;
using Xunit;
using ReqRepType = com.torvinex.wolf.commands.ReqRepType;

/// <summary>
/// The alliance jobs online, with two or three players on one server stand-in: the game's player
/// (Main's client, driven by its UI as the player's lines drive it) and others, whom the server
/// stand-in takes requests from as it takes the client's (the game runs one client a process).
/// </summary>
[Collection("Engine")]
public class AllianceTests
{
	[Fact]
	public void PlayerFoundsAnAllianceForItsCostAndAnotherPlayerIsOfferedIt()
	{
		using (GameServer.Server server = StartOnline())
		{
			// The rival is a separate account made before the alliance exists, so its
			// recommendations request below shows whether the new alliance is offered to other
			// players.
			Rival rival = new Rival(server, "Rival");
			// Gold is read before founding so the drop can be checked against the configured cost:
			// with 1000 gold and a cost of 500, Gold() must read 500 afterwards.
			int gold = Gold();

			Create("Wolves");

			// Both sides must agree. The client has the alliance and the server keeps exactly one,
			// so the Single call on the next line cannot throw.
			Run(() => Session.Instance.MyAlliance != null && server.Game.Alliances.Count == 1);
			GameServer.GameService.Alliance kept = server.Game.Alliances.Values.Single();
			Assert.Equal("Wolves", kept.info.name);
			Assert.Equal(Me, kept.king);
			// The founder's own profile carries the king role, so role ids are plain strings such
			// as "king", "lord" and "member".
			Assert.Equal("king", Session.Instance.Profile.AllianceMembership.Role.id);
			Assert.Equal(gold - Config.Shared.globals.allianceCreateCost.amount, Gold());
			// The rival's request goes to the server directly, so this checks the server's
			// recommendation list and not any client list.
			Assert.Contains(rival.Send(new WolfServiceReq { type = ReqRepType.GetAllianceRecommendations }).getAllianceRecommendations.alliances,
				a => a.id == kept.info.id);
		}
	}

	[Fact]
	public void PlayerFindsAnOpenAllianceBySearchAndJoinsIt()
	{
		using (GameServer.Server server = StartOnline())
		{
			Rival king = new Rival(server, "King");
			// The king founds the alliance on the server. The id returned by the create response
			// is what the player's membership is later compared with.
			string id = king.Create("Ravens");

			// With no alliance, the HUD's alliance button opens the join dialog and not the
			// alliance map.
			OpenAlliance();
			Tap(Wait<JoinAllianceDialog>().SearchButton);
			SearchAllianceUI search = Wait<SearchAllianceUI>();
			// The search text is a lowercase part of "Ravens", so the search must match on a
			// case-insensitive prefix to find it.
			search.SearchInput.Type("rav");
			Tap(search.SearchButton);
			Tap(Wait<AllianceRecommendedItem>().gameObject);
			// JoinClicked is sent as a message rather than tapped, and Send first waits for the
			// dialog to be active.
			Send(Wait<AllianceInfoDialog>(), "JoinClicked");
			TapButton("Yes");

			Run(() => Session.Instance.MyAlliance != null && Session.Instance.MyAlliance.Id == id);
			// Members are compared in order: the king first, then the player who joined after it.
			Assert.Equal(new[] { king.Clide, Me }, server.Game.Alliances[id].members.Select(m => m.clide));
			// The king is told it joined.
			Run(() => king.Membership().Any(m => m.clide == Me && m.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Joined));
		}
	}

	[Fact]
	public void APlayerWhoLeftTheOpenAllianceItJoinedIsOfferedTheFindDialog()
	{
		using (GameServer.Server server = StartOnline())
		{
			new Rival(server, "King").Create("Ravens");
			SearchAndJoin("Ravens");
			// Joining shows the role change dialog first. It must be closed before the alliance
			// map is reachable.
			Wait<AllianceRoleChangeDialog>().Close();
			Run(() => AllianceMapUI.Current != null && !Session.Instance.Scenes.TravellingOrTransitioning);
			// OpenLeaderboards on the map brings up the alliance info dialog, which holds both the
			// member list and the leave button.
			Send(AllianceMapUI.Current, "OpenLeaderboards");
			Send(Wait<AllianceInfoDialog>(), "LeaveClicked");
			TapButton("Yes");
			// The player's alliance is cleared only after the leave is confirmed. The scene travel
			// must also finish before the HUD is usable again.
			Run(() => Session.Instance.MyAlliance == null && !Session.Instance.Scenes.TravellingOrTransitioning);

			OpenAlliance();
			// After leaving, the HUD's alliance button offers the join dialog again instead of the
			// map.
			Wait<JoinAllianceDialog>();
		}
	}

	[Fact]
	public void KingChangesAMembersRoleAndKicksAnotherFromTheMemberList()
	{
		using (GameServer.Server server = StartOnline())
		{
			// Two rivals join: index 0 is named "Lord" and index 1 "Member", and the list is
			// already open on return.
			Rival[] members = MembersList(server, out string id, "Lord", "Member");
			Rival lord = members[0], member = members[1];
			// ViewPlayer on a member's row opens the member context overlay, because the player is
			// the king and has the rights.
			Row(lord).ViewPlayer();
			Send(Wait<AllianceMemberContextOverlay>(), "ChangeRoleClicked");
			TapButton("Lord");
			// The role check reads the server's member record, so it passes only once the change
			// command has been handled there.
			Run(() => Kept(server, id, lord).role == "lord");

			Row(member).ViewPlayer();
			Send(Wait<AllianceMemberContextOverlay>(), "KickClicked");
			Tap(Wait<MessageEntryDialog>().SubmitButton);
			// Two members remain after the kick: the king and the lord.
			Run(() => server.Game.Alliances[id].members.Count == 2);
			// The kicked player's server record no longer points at any alliance.
			Assert.Null(server.Game.Players[member.Clide].allianceId);
			Assert.Contains(member.Membership(), m => m.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Kicked);
			// Once the server's word of both came, the members list shows the new role and no kicked
			// member; the map keeps their online status.
			Delivered(server, n => n.membership != null && n.membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Kicked);
			Assert.Equal("lord", Session.Instance.MyAlliance.Members.Find(lord.Clide).Role.id);
			Assert.Null(Session.Instance.MyAlliance.Members.Find(member.Clide));
			// The lord's last activity survives the roster update, so it stays later than the
			// DateTime default.
			Assert.True(Session.Instance.MyAlliance.Members.Find(lord.Clide).LastActivity > DateTime.MinValue);

			// The flag, from the alliance dialog.
			Send(Wait<AllianceInfoDialog>(), "OpenFlagEditor");
			FlagCreatorDialog flag = Wait<FlagCreatorDialog>();
			// Palette entries are found by their transform paths. The first palette sets the
			// background, the second the foreground, and the image palette the emblem, as the
			// assertion below expects.
			Tap(flag.transform.Find("Colour1Palette/grid/red/Button").gameObject);
			Tap(flag.transform.Find("Colour2Palette/grid/gold/Button").gameObject);
			Tap(flag.transform.Find("ImagePalette/grid/emblem-wolf/Button").gameObject);
			Send(flag, "OnConfirm");
			Run(() => server.Game.Alliances[id].info.flag != null);
			AllianceFlagTO kept = server.Game.Alliances[id].info.flag;
			// The kept flag is compared field by field, in the order background, foreground,
			// emblem.
			Assert.Equal(new[] { "red", "gold", "emblem-wolf" }, new[] { kept.background, kept.foreground, kept.emblem });
		}
	}

	[Fact]
	public void ARoleChangeMadeOnTheMapReachesTheHiddenHomeChatWithNoIncident()
	{
		using (GameServer.Server server = StartOnline())
		{
			string id = CreateOnServer(server, "Wolves");
			Rival lord = new Rival(server, "Lord");
			lord.Join(id);
			// The home side bar shows the alliance channel; on the map it is hidden and still takes the news.
			OpenChat();
			Show(ChatTO.Scope.Alliance);
			GoToAllianceMap();
			// Two members means the player and the lord, so the lord's row is present before the
			// list opens.
			Run(() => Session.Instance.MyAlliance.Members.AllMembers.Count == 2);
			Send(AllianceMapUI.Current, "OpenLeaderboards");
			Row(lord).ViewPlayer();
			Send(Wait<AllianceMemberContextOverlay>(), "ChangeRoleClicked");
			TapButton("Lord");

			Delivered(server, n => n.membership != null && n.membership.status == AllianceMembershipRequestTO.AllianceMembershipStatus.RoleChanged);
			// The role change news reached the hidden chat without the client raising an error
			// incident.
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void AKingLeavingNamesItsSuccessor()
	{
		using (GameServer.Server server = StartOnline())
		{
			// The successor is the second rival. This checks that the king's choice is used, not
			// simply the first member.
			Rival heir = MembersList(server, out string id, "First", "Heir")[1];

			Send(Wait<AllianceInfoDialog>(), "LeaveClicked");
			TapButton("Yes");
			// Leaving as king asks twice: once to confirm, then "Continue" leads to picking a
			// successor from the member rows.
			TapButton("Continue");
			Row(heir).ViewPlayer();

			// The server moves the crown to the chosen heir and gives it the king role.
			Run(() => server.Game.Alliances[id].king == heir.Clide);
			Assert.Equal("king", Kept(server, id, heir).role);
			Assert.DoesNotContain(server.Game.Alliances[id].members, m => m.clide == Me);
			// The client clears its alliance only after the server has handled the leave, then
			// travels home.
			Run(() => Session.Instance.MyAlliance == null && !Session.Instance.Scenes.TravellingOrTransitioning);
		}
	}

	[Fact]
	public void ChatReachesTheOthersOnTheAllianceGlobalAndWhisperChannels()
	{
		using (GameServer.Server server = StartOnline())
		{
			string id = CreateOnServer(server, "Wolves");
			// The stranger never joins, so it should receive only the global message.
			Rival member = new Rival(server, "Member"), stranger = new Rival(server, "Stranger");
			member.Join(id);

			// Sent from the side bar's chat, on the channel shown (the alliance's, then the global one).
			OpenChat();
			Show(ChatTO.Scope.Alliance);
			ChatInput().Type("To the kingdom");
			// The global channel's scope comes from ChatsManager and is not a fixed scope value.
			Show(ChatsManager.GetMyGlobalScope());
			ChatInput().Type("To everyone");
			// The member gets two messages (alliance and global) and the stranger one, read from
			// their server notifications.
			Run(() => member.Chats().Count() == 2 && stranger.Chats().Count() == 1);
			Assert.Equal(new[] { "To the kingdom", "To everyone" }, member.Chats().Select(c => c.message));
			Assert.Equal("To everyone", stranger.Chats().Single().message);

			// The others' messages come to the channels, a whisper to one with its sender.
			member.Chat(ChatTO.Scope.Alliance, "Hail");
			// The whisper is addressed to the player's clide, so the client must open a whisper
			// channel for it.
			stranger.Chat(ChatTO.Scope.Whisper, "Psst", Me);
			Run(() => Session.Instance.Chat.Channels.Any(c => c.Scope == ChatTO.Scope.Whisper));
			Run(() => Channel(ChatTO.Scope.Alliance).Items.OfType<ChatNotification>().Any(c => c.Message == "Hail"));
			ChatChannel whisper = Channel(ChatTO.Scope.Whisper);
			// The whisper channel's target is the stranger who sent the whisper, so a reply on it
			// goes back to that stranger.
			Assert.Equal(stranger.Clide, whisper.TargetClide);
			Show(ChatTO.Scope.Whisper);
			ChatInput().Type("Hush");
			// The reply reaches the stranger's notifications marked with the stranger as its
			// target.
			Run(() => stranger.Chats().Any(c => c.message == "Hush" && c.targetClide == stranger.Clide));

			// A replay a member shared to the alliance chat comes with its Show action.
			member.Chat(ChatTO.Scope.Alliance, "Look", null, new BaseActionTO { ShowReplayAction = new ShowReplayActionTO { replayId = "battle-1", attackerClide = member.Clide } });
			Run(() => Channel(ChatTO.Scope.Alliance).Items.OfType<ChatNotification>().Any(c => c.HasActions() && c.Message == "Look"));

			// A member's message reported from its context overlay.
			Show(ChatTO.Scope.Alliance);
			// The message item is picked by the text of its labels, which is how a player would
			// recognise it.
			ChatMessageItem hail = Wait<ChatMessageItem>(i => i.GetComponentsInChildren<UILabel>().Any(l => l.text.Contains("Hail")));
			Send(hail, "OnClicked");
			Wait<ChatMessageContextOverlay>().ReportClicked();
			Tap(Wait<ReportDialog>().ChatButton);
			// Reporting the message from the chat raises the sender's offence count on the server
			// by one.
			Run(() => server.Game.Players[member.Clide].state.profileExtra.offenceReportCount == 1);
		}
	}

	[Fact]
	public void ChatFromTheHomeSideBarAfterAVisitToTheAllianceMapReachesTheServer()
	{
		using (GameServer.Server server = StartOnline())
		{
			CreateOnServer(server, "Wolves");
			Rival other = new Rival(server, "Other");
			GoToAllianceMap();
			// Closing the alliance map sends the player back home, where the HUD must be active
			// again before the chat is used.
			Send(AllianceMapUI.Current, "Close");
			Run(() => WorldView.IsReady() && WorldView.Current.HudUi.gameObject.activeInHierarchy && !Session.Instance.Scenes.TravellingOrTransitioning);

			OpenChat();
			// No channel is picked, so the message goes out on the channel the side bar already
			// shows after the trip.
			ChatInput().Type("Home again");
			Run(() => other.Chats().Any(c => c.message == "Home again"));
		}
	}

	[Fact]
	public void TroopsRequestedInTheAllianceAreDonatedByAnotherMemberAndReachTheRequester()
	{
		using (GameServer.Server server = StartOnline())
		{
			string id = CreateOnServer(server, "Wolves");
			Rival member = new Rival(server, "Member");
			member.Join(id);
			// The member completes the first project with its full required amount, which opens
			// the alliance portal.
			CompleteProject(member, id);
			Wait<AllianceProjectCompleteDialog>().Close();
			// A null error message means the player is currently allowed to request troops.
			Run(() => Session.Instance.Profile.DonatedTroops.GetRequestErrorMessage() == null);

			// Asked from the portal's request panel, answered in the requester's chat message.
			TouchPortal();
			Send(Wait<CanvasContextAlliancePortal>(), "OpenDonationsDialog");
			AlliPortalRequestPanel panel = Wait<AlliancePortalDialog>().GetComponentInChildren<AlliPortalRequestPanel>();
			// The request button opens a prompt for the request's comment.
			Tap(RequestButton(panel));
			MessageEntryDialog prompt = Wait<MessageEntryDialog>();
			prompt.Input.Type("Swords please");
			Tap(prompt.SubmitButton);
			// The member sees the request with its comment in its server notifications.
			Run(() => member.Notifications(NotificationType.TroopDonationRequest).Any(n => n.troopDonationRequest.comment == "Swords please"));

			// The first troop of the first portal's list is the one donated.
			string troop = Config.Shared.alliancePortals.First().troops[0].troop.id;
			Assert.Equal(RespDonateTroop.DonateStatus.Ok, member.Donate(Me, troop));
			Run(() => Session.Instance.Profile.DonatedTroops.TroopsReceived.Any(t => t.troopId == troop && t.senderClide == member.Clide));
			Assert.Contains(server.Game.Players[Me].state.donatedTroops, t => t.troopId == troop);
			// The requester's panel lists it: its first slot shows the donation state with the troop's portrait.
			AlliPortalTroopSlot[] slots = panel.GetComponentsInChildren<AlliPortalTroopSlot>();
			// The first slot shows the donation state and the troop's portrait once the troop
			// arrives.
			Assert.True(slots[0].InternalStates[0].activeInHierarchy && slots[0].InternalSprite.gameObject.activeInHierarchy);

			// Asked again, its cooldown paid: the new request carries the troop received and waits for the other place.
			UserDonatedTroops donated = Session.Instance.Profile.DonatedTroops;
			// Server time must pass five seconds since the last request before the cooldown button
			// is used.
			Run(() => (ServerTime.Instance.GetCurrentTime() - donated.LastRequestTime).TotalSeconds > 5);
			Tap(panel.transform.Find("cooldownButton").GetComponent<ButtonSymbol>());
			// The earlier prompt may still exist, so the new dialog is told apart from it by
			// reference.
			MessageEntryDialog again = Wait<MessageEntryDialog>(d => d != prompt);
			Tap(again.SubmitButton);
			// Both requests have reached the member. The client's current request starts with the
			// one donation it carried over.
			Run(() => member.Notifications(NotificationType.TroopDonationRequest).Count() == 2 && donated.FindRequestFromUser().Donations.Count == 1);
			Run(() => slots[1].InternalStates[4].activeSelf);
			Assert.True(slots[0].InternalStates[0].activeSelf);
			// The member who gave the troop it carries may still give to it once.
			string other = Config.Shared.alliancePortals.First().troops[1].troop.id;
			Assert.Equal(RespDonateTroop.DonateStatus.Ok, member.Donate(Me, other));
			// The same member may give a second troop to this request, but a third is refused
			// because the request is full.
			Assert.Equal(RespDonateTroop.DonateStatus.Full, member.Donate(Me, other));
			// Received troops are listed in the order they came.
			Run(() => donated.GetUnSpentReceivedTroops().Select(t => t.troopId).SequenceEqual(new[] { troop, other }));
			Assert.Equal(new[] { troop, other }, server.Game.Players[Me].state.donatedTroops.Select(t => t.troopId));
			Assert.True(slots[1].InternalStates[0].activeSelf);
			// Full, the panel's buttons say so; a troop spent frees its place and the buttons ask again.
			Assert.False(RequestButton(panel).Enabled);
			// Spending the first received troop frees its place, so both buttons turn active
			// again.
			donated.SpendReceivedTroop(new List<TroopDonationTO> { donated.TroopsReceived[0] });
			Assert.True(RequestButton(panel).Enabled);
			Assert.True(panel.transform.Find("cooldownButton").GetComponent<ButtonSymbol>().Enabled);
		}
	}

	[Fact]
	public void ProjectContributionsWithCooldownAndItsSkipCompleteTheProjectAndGiveItsPerk()
	{
		using (GameServer.Server server = StartOnline())
		{
			string id = CreateOnServer(server, "Wolves");
			Rival member = new Rival(server, "Member");
			member.Join(id);
			AllianceProjectTemplate project = Config.Shared.allianceProjects.First();
			// One contribution moves this much gold. All the sums below are multiples of it.
			int chunk = ConfigUtils.DonationChunkAmount(project);

			GoToAllianceMap();
			AllianceProjectContextMenu menu = OpenProject(project.id);
			int gold = Gold();
			Send(menu, "ContributeClicked");
			// The server's total for this project equals one chunk after the first contribution.
			Run(() => Donated(server, id, project.id) == chunk);
			// Contributions cost gold: a chunk of 100 from 1000 gold leaves 900.
			Assert.Equal(gold - chunk, Gold());
			// In its cooldown the player can't donate again; paid to skip, it can.
			AllianceProjects projects = Session.Instance.MyAlliance.Projects;
			// Right after a contribution the project is in cooldown for this player.
			Assert.False(projects.IsReadyForDonation(project));
			int premium = Premium();
			Send(menu, "PayToSkipCooldownClicked");
			// Skipping the cooldown costs premium currency and clears the cooldown on the client
			// at once.
			Assert.True(Premium() < premium);
			Assert.True(projects.IsReadyForDonation(project));
			// The server also clears the player's donation cooldown, which is kept as a zero
			// timestamp.
			Run(() => server.Game.Alliances[id].projects[0].donations.Single().cooldownTimestamp == 0);
			Send(menu, "ContributeClicked");
			Run(() => Donated(server, id, project.id) == 2 * chunk);

			// The member donates the rest. With 400 required and a chunk of 100, it gives 200.
			member.Contribute(project.id, project.resourceRequired.amount - 2 * chunk);
			Run(() => Session.Instance.MyAlliance.Projects.States.Single().Complete);
			// A completed first project raises the portal to level 1 on the client.
			Run(() => Session.Instance.Profile.DonatedTroops.GetAlliancePortalLevel() == 1);
			Assert.True(server.Game.Alliances[id].projects[0].completed);
			Wait<AllianceProjectCompleteDialog>();
		}
	}

	[Fact]
	public void OfflineAContributionsCooldownIsPaidAwayAndTheNextContributionDonates()
	{
		// This runs offline, with no server. The alliance and its projects live only in the
		// client.
		OfflineOnTheAllianceMap();
		AllianceProjectTemplate project = Config.Shared.allianceProjects.First();
		AllianceProjectContextMenu menu = OpenProject(project.id);
		// The countdown shows only while the contribution's cooldown runs.
		Transform countdown = menu.transform.Find("cooldownObjects0/cooldownCountdown");
		// Before any contribution the countdown is hidden.
		Assert.False(countdown.gameObject.activeInHierarchy);

		Send(menu, "ContributeClicked");
		// After a contribution the countdown appears while the cooldown runs.
		Assert.True(countdown.gameObject.activeInHierarchy);
		int premium = Premium();
		Send(menu, "PayToSkipCooldownClicked");
		Assert.True(Premium() < premium);
		Assert.False(countdown.gameObject.activeInHierarchy);
		Send(menu, "ContributeClicked");
		// The label counts the two contributions made against the number the project needs in this
		// config.
		Assert.Equal("2/4", menu.transform.Find("contributionsOfRequired").GetComponent<UILabel>().text);
		// The new alliance's project holds the two donations alone.
		Assert.Equal(2 * ConfigUtils.DonationChunkAmount(project), Session.Instance.MyAlliance.Projects.States.Single().TotalDonated);
		// The offline contribute and skip steps complete without an error incident.
		Assert.Null(App.Instance.Errors.Incident);
	}

	[Fact]
	public void OfflineTheContributeButtonComesBackOnceTheCooldownRunsOut()
	{
		GameConfig original = Config.Shared;
		// The config is deep-cloned so that changing it leaves the shared config untouched.
		GameConfigTO config = ProtoBuf.Serializer.DeepClone(original.gameConfigTO);
		// A two-second cooldown keeps the wait for the button short.
		config.allianceProjects[0].cooldownSeconds = 2;
		try
		{
			OfflineOnTheAllianceMap(new GameConfig(config));
			AllianceProjectContextMenu menu = OpenProject(config.allianceProjects[0].id);
			GameObject contribute = menu.transform.Find("contributeContainer").gameObject;
			Send(menu, "ContributeClicked");
			// The contribute button hides during the cooldown.
			Assert.False(contribute.activeSelf);

			// Frames run until the two seconds pass and the button shows again.
			Run(() => contribute.activeSelf);
			Assert.False(menu.transform.Find("cooldownObjects0").gameObject.activeSelf);
		}
		finally
		{
			// The original config is restored even on failure, so later tests in the collection
			// see it.
			Config.GameHandle.Set(original);
		}
	}

	[Fact]
	public void OfflineAProjectThatCostsNothingCompletesOnceTheAllianceMapLoadsIt()
	{
		GameConfig original = Config.Shared;
		GameConfigTO config = ProtoBuf.Serializer.DeepClone(original.gameConfigTO);
		// A project that needs nothing is complete as soon as it is loaded.
		config.allianceProjects[0].resourceRequired.amount = 0;
		try
		{
			OfflineOnTheAllianceMap(new GameConfig(config));
			Assert.True(Session.Instance.MyAlliance.Projects.States.Single().Complete);
			Assert.Null(App.Instance.Errors.Incident);
		}
		finally
		{
			Config.GameHandle.Set(original);
		}
	}

	[Fact]
	public void ANameTooShortIsRefusedAndATakenOneEndsInTheIncidentWhoseRetryBringsThePlayerBack()
	{
		using (GameServer.Server server = StartOnline())
		{
			new Rival(server, "Rival").Create("Wolves");
			// The start's purchase timeline, sent some seconds in, is kept first: a request made after
			// the spend below reports the spent gold. Its offer opens over the HUD and is closed.
			Run(() => server.Game.Players[Me].state.profileExtra.timelineStatuses.Count == 1);
			Wait<FullscreenBundleDialog>().Close();
			int gold = Gold();
			// The clide is captured before the failure, because Me reads the session's profile,
			// which reloads after Retry.
			string me = Me;

			MessageEntryDialog entry = AskName();
			entry.Input.Type("Wo");
			Tap(entry.SubmitButton);
			// Two characters fail the client's length check. The dialog shows the error and stays
			// open.
			Assert.Equal("Enter 3 to 20 characters", entry.ErrorLabel.text);
			Assert.False(entry.IsClosed);

			// "wolves" differs from the rival's "Wolves" only by case, and the server still
			// refuses it as taken.
			entry.Input.Type("wolves");
			Tap(entry.SubmitButton);
			ErrorIncident incident = null;
			// The ?? keeps the first incident seen. The wait also needs a dialog to be on screen
			// before Retry is tapped.
			Run(() => (incident = incident ?? App.Instance.Errors.Incident) != null && UnityEngine.Object.FindObjectsOfType<BasicDialog>().Length > 0);
			Assert.Contains("Failed to create alliance", incident.GetLogString());
			// The refused creation cost nothing on the server.
			Assert.Equal(gold, server.Game.Players[me].state.profile.resources.Single(r => r.type == ResourceType.Gold).amount);
			TapButton("Retry");
			// Retry reloads the game. It is done once the world is ready and the profile has a
			// clide.
			Run(() => WorldView.IsReady() && Session.Instance.Profile.Clide != null);
			Assert.Equal(gold, Gold());
			// Only the rival's alliance exists.
			Assert.Single(server.Game.Alliances);
		}
	}

	[Fact]
	public void KingApprovesOneRequestToAByRequestAllianceAndDeclinesAnother()
	{
		using (GameServer.Server server = StartOnline())
		{
			string id = CreateOnServer(server, "Wolves");
			// The type is set on the server's record directly, with no request.
			SetType(server, id, AllianceTO.AllianceType.ByRequest);
			Rival asker = new Rival(server, "Asker"), other = new Rival(server, "Other");
			// Both rivals ask, so their requests reach the alliance chat.
			asker.Ask(id);
			other.Ask(id);

			// The requests come to the alliance chat, where the king answers them.
			OpenChat();
			Show(ChatTO.Scope.Alliance);
			Request(asker).ApproveClicked();
			TapButton("Approve");
			Run(() => asker.Membership().Any(m => m.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Approved));
			// An approval alone does not add the asker. The claim completes the membership, as
			// Join does.
			asker.Claim(id);
			Request(other).DeclineClicked();
			// Declining asks for a message; submitting it sends the decline.
			Tap(Wait<MessageEntryDialog>().SubmitButton);
			Run(() => other.Membership().Any(m => m.status == AllianceMembershipRequestTO.AllianceMembershipStatus.Declined));

			// The members are the king and the approved asker, in that order.
			Assert.Equal(new[] { Me, asker.Clide }, server.Game.Alliances[id].members.Select(m => m.clide));
			Assert.Null(server.Game.Players[other.Clide].allianceId);
		}
	}

	[Fact]
	public void AFullAllianceRefusesTheRequest()
	{
		GameConfigTO config = ProtoBuf.Serializer.DeepClone(Config.Shared.gameConfigTO);
		// One member fills the alliance, so the king alone makes it full.
		config.globals.allianceMaxMembers = 1;
		// The changed config is written to a file and the server is started from it.
		using (GameServer.Server server = StartOnline(WriteConfig(config)))
		{
			Rival king = new Rival(server, "King");
			king.Create("Ravens");

			SearchAndJoin("Ravens");

			// The client shows the server's refusal as a toast.
			Run(() => FindToast("Kingdom is at max capacity"));
			Assert.Null(Session.Instance.MyAlliance);
			// The king remains the only member.
			Assert.Single(server.Game.Alliances.Values.Single().members);
		}
	}

	[Fact]
	public void AMemberWithoutTheRightsGetsNoMemberOverlayAndIsRefusedARoleChange()
	{
		using (GameServer.Server server = StartOnline())
		{
			Rival king = new Rival(server, "King"), member = new Rival(server, "Member");
			string id = king.Create("Ravens");
			member.Join(id);
			SearchAndJoin("Ravens");
			// The joined dialog, then the way to the alliance map.
			Wait<AllianceRoleChangeDialog>().Close();
			Run(() => AllianceMapUI.Current != null && !Session.Instance.Scenes.TravellingOrTransitioning);
			Run(() => Session.Instance.MyAlliance.Members.Find(member.Clide) != null);
			Send(AllianceMapUI.Current, "OpenLeaderboards");
			// Without the rights, viewing a member's row opens a dialog with a Cancel button
			// instead of the member overlay.
			Row(member).ViewPlayer();
			TapButton("Cancel");
			// No spawned member overlay exists; the "(Clone)" filter skips the prefab's own
			// object.
			Assert.Null(UnityEngine.Object.FindObjectsOfType<AllianceMemberContextOverlay>().FirstOrDefault(o => o.name.EndsWith("(Clone)")));
			// Asked all the same, the server refuses and the player is told.
			comms.ChangeAllianceRoleCommand.CreateAndEnqueue(Session.Instance.MyAlliance.Members.Find(member.Clide), AllianceUtils.GetRole("lord"));
			Run(() => FindToast("You are not allowed to make this change."));
			// The member's server role is unchanged.
			Assert.Equal("member", Kept(server, id, member).role);
		}
	}

	[Fact]
	public void ASecondDonationToOneRequestIsRefusedAndOneTheServerRefusesIsGivenBack()
	{
		using (GameServer.Server server = StartOnline())
		{
			string id = CreateOnServer(server, "Wolves");
			Rival member = new Rival(server, "Member"), leaver = new Rival(server, "Leaver");
			member.Join(id);
			leaver.Join(id);
			CompleteProject(member, id);
			member.RequestTroops("Help");
			leaver.RequestTroops("Help me too");
			// Each request is waited for until the client lists it under the requester's clide.
			AllianceTroopDonationRequestNotification request = DonationRequest(member), gone = DonationRequest(leaver);
			TroopDonationTemplate first = Config.Shared.alliancePortals.First().troops[0], second = Config.Shared.alliancePortals.First().troops[1];
			int gold = Gold();

			// The donate tab lists the requests: a row's empty slot shows its empty state and no portrait.
			AlliancePortalDialog.Show();
			AlliPortalTroopSlot empty = Wait<AlliPortalDonateRow>().GetComponentsInChildren<AlliPortalTroopSlot>()[0];
			// An empty slot has its empty state on and no portrait.
			Assert.True(empty.InternalStates[1].activeSelf);
			Assert.False(empty.InternalSprite.gameObject.activeInHierarchy);
			Wait<AlliancePortalDialog>().Close();

			DonateTroopDialog.Show(request);
			// Clicking the dialog's slot donates the first troop, paid with its first cost.
			Wait<DonateTroopSlot>().OnClicked();
			// The donation is kept on the server in the requester's received troops.
			Run(() => server.Game.Players[member.Clide].state.donatedTroops.Count == 1);
			Assert.Equal(AllianceTroopDonationRequestNotification.DonatableStatus.Donated, request.GetDonatableStatus());
			// The first troop's first cost is taken from the player's gold.
			Assert.Equal(gold - first.costs[0].amount, Gold());
			// A second donation to the same request is refused on the client: no coroutine starts.
			Assert.Null(comms.DonationTroopCommand.StartCoroutine(request, second));
			// Once the server's later news has come, the donation still counts once.
			member.Chat(ChatTO.Scope.Alliance, "Thanks");
			Delivered(server, n => n.chat != null && n.chat.message == "Thanks");
			// Later news from the server does not add the donation a second time.
			Assert.Single(request.Donations);

			// The leaver leaves on the server, but the client still holds its request.
			leaver.Send(new WolfServiceReq { type = ReqRepType.LeaveAlliance, leaveAlliance = new ReqLeaveAlliance() });
			// The donation to the departed requester is charged at once and given back when the
			// server refuses it.
			comms.DonationTroopCommand.StartCoroutine(gone, second);
			// The second troop's cost is already taken before the server answers.
			Assert.Equal(gold - first.costs[0].amount - second.costs[0].amount, Gold());
			// The refund brings the gold back to what remains after the first donation only.
			Run(() => Gold() == gold - first.costs[0].amount);
			Assert.Empty(gone.Donations);
			Assert.Single(server.Game.Players[member.Clide].state.donatedTroops);
		}
	}

	// --- the game's player -------------------------------------------------------------------

	static GameServer.Server StartOnline(string configPath = null)
	{
		// A config path of null starts the server with the default config.
		GameServer.Server server = StartTests.StartServer(configPath);
		// The client starts online, and the new player is named before the world is used.
		StartTests.StartMain(false);
		StartTests.NameTheNewPlayer();
		Run(() => WorldView.IsReady() && WorldView.Current.HudUi != null);
		return server;
	}

	/// <summary>
	/// Frames until done; the server's state is read while its threads may change it, so a read
	/// that meets a change is tried again.
	/// </summary>
	static void Run(Func<bool> done)
	{
		// The condition runs once per frame, each frame lasting the server's frame length.
		StartTests.RunFramesUntil(() =>
		{
			try
			{
				return done();
			}
			catch (InvalidOperationException)
			{
				return false;
			}
		}, StartTests.ServerFrameMs);
	}

	static string Me
	{
		// Read from the session each time, so it is null or changes while the profile reloads.
		get { return Session.Instance.Profile.Clide; }
	}

	/// <summary>The HUD's alliance button, once no dialog hides the HUD.</summary>
	static void OpenAlliance()
	{
		Send(WorldView.Current.HudUi, "OpenAlliance");
	}

	static int Gold()
	{
		// The client's own gold, as opposed to the server's record.
		return Session.Instance.Profile.Resources.Get(ResourceType.Gold);
	}

	static int Premium()
	{
		return Session.Instance.Profile.Resources.Get(ResourceType.Premium);
	}

	/// <summary>
	/// The first object of the type that code made (not a prefab's blank part), once there is one
	/// and it has started.
	/// </summary>
	static T Wait<T>(Func<T, bool> match = null) where T : Component
	{
		T found = null;
		int frames = 0;
		// Objects made at run time carry the "(Clone)" suffix. The optional match narrows the
		// choice further.
		Run(() => (found = UnityEngine.Object.FindObjectsOfType<T>().FirstOrDefault(c => c.name.EndsWith("(Clone)") && (match == null || match(c)))) != null
			&& ++frames > 2);
		return found;
	}

	/// <summary>What a button of the missing art wired to the method does, once its object shows.</summary>
	static void Send(Component target, string method)
	{
		// The message is sent only once the target's object is active in the hierarchy.
		Run(() => target.gameObject.activeInHierarchy);
		target.SendMessage(method);
	}

	static void Tap(Component button)
	{
		Tap(button.gameObject);
	}

	static void Tap(GameObject go)
	{
		// UICamera.Tap returns false when the object cannot be tapped, and the assertion names it.
		Assert.True(UICamera.Tap(go), "no active object " + go.name);
	}

	/// <summary>A dialog's button by its label.</summary>
	static void TapButton(string label)
	{
		ButtonSymbol button = null;
		int frames = 0;
		// Matches the label's exact text and uses the same three-poll rule as Wait.
		Run(() => (button = UnityEngine.Object.FindObjectsOfType<ButtonSymbol>()
			.FirstOrDefault(b => b.GetComponentsInChildren<UILabel>().Any(l => l.text == label))) != null && ++frames > 2);
		Tap(button);
	}

	static bool FindToast(string text)
	{
		// Any label on screen counts, not only toasts.
		return UnityEngine.Object.FindObjectsOfType<UILabel>().Any(l => l.text.Contains(text));
	}

	static MessageEntryDialog AskName()
	{
		OpenAlliance();
		// With no alliance, the join dialog offers the create button that opens the name prompt.
		Tap(Wait<JoinAllianceDialog>().CreateButton);
		return Wait<MessageEntryDialog>();
	}

	static void Create(string name)
	{
		MessageEntryDialog entry = AskName();
		entry.Input.Type(name);
		Tap(entry.SubmitButton);
	}

	/// <summary>The player founds the alliance, as Create does, and has it kept by the server.</summary>
	static string CreateOnServer(GameServer.Server server, string name)
	{
		Create(name);
		// Waits for both the client and the server to hold the alliance, then returns its id.
		Run(() => Session.Instance.MyAlliance != null && server.Game.Alliances.Count == 1);
		return Session.Instance.MyAlliance.Id;
	}

	static void SearchAndJoin(string name)
	{
		OpenAlliance();
		Tap(Wait<JoinAllianceDialog>().SearchButton);
		SearchAllianceUI search = Wait<SearchAllianceUI>();
		search.SearchInput.Type(name);
		Tap(search.SearchButton);
		// Taps the first result the search lists.
		Tap(Wait<AllianceRecommendedItem>().gameObject);
		Send(Wait<AllianceInfoDialog>(), "JoinClicked");
		TapButton("Yes");
	}

	/// <summary>The player's alliance with the other players in it, its members listed from the map.</summary>
	static Rival[] MembersList(GameServer.Server server, out string id, params string[] names)
	{
		// The out parameter is copied to a local because a lambda cannot use an out parameter.
		string alliance = id = CreateOnServer(server, "Wolves");
		Rival[] members = names.Select(name => new Rival(server, name)).ToArray();
		// Each rival joins through Ask then Claim.
		Array.ForEach(members, m => m.Join(alliance));
		GoToAllianceMap();
		// The count includes the player, so two rivals make three members.
		Run(() => Session.Instance.MyAlliance.Members.AllMembers.Count == members.Length + 1);
		Send(AllianceMapUI.Current, "OpenLeaderboards");
		return members;
	}

	/// <summary>Offline, with the given config or the client's own: an alliance founded and its map shown.</summary>
	static void OfflineOnTheAllianceMap(GameConfig config = null)
	{
		// StartMain with true starts offline. A null config keeps the client's own.
		StartTests.StartMain(true, config);
		Run(() => WorldView.IsReady() && WorldView.Current.HudUi != null);
		Create("Wolves");
		Run(() => Session.Instance.MyAlliance != null);
		GoToAllianceMap();
	}

	static void GoToAllianceMap()
	{
		OpenAlliance();
		Run(() => AllianceMapUI.Current != null && !Session.Instance.Scenes.TravellingOrTransitioning);
	}

	/// <summary>The member's row of the alliance dialog's member list.</summary>
	static LeaderboardItem Row(Rival rival)
	{
		return Wait<LeaderboardItem>(i => i.allianceMember != null && i.allianceMember.Clide == rival.Clide);
	}

	static AllianceProjectContextMenu OpenProject(string projectId)
	{
		// Exactly one node must show this project, or Single throws.
		AllianceMapProjectNodeView node = AllianceMap.Current.GetComponentsInChildren<AllianceMapProjectNodeView>().Single(n => n.ProjectTemplate.id == projectId);
		// The first tap moves the camera close; the second opens the project's menu.
		Send(node, "OnOverlayClicked");
		// Waits until the camera is below the zoom threshold at which the second tap opens the
		// menu.
		Run(() => AllianceMap.Current.Camera.CameraHeight < GameFeatures.Instance.Map_AllianceZoomThreshold_Role);
		Send(node, "OnOverlayClicked");
		return Wait<AllianceProjectContextMenu>();
	}

	static void TouchPortal()
	{
		GameObject portal = null;
		// The portal is found by its path in the scene, and is touched only when the HUD is up and
		// no dialog covers it.
		Run(() => (portal = GameObject.Find("/TileWorldRunner(Clone)/EntityModelFactory/alliance-portal(Clone)")) != null
			&& WorldView.Current.HudUi.gameObject.activeInHierarchy && !RootUI.Instance.HasDialog);
		// The touch lands on the screen point of the portal's object.
		UnityEngine.StandIn.Touchscreen.Touch(UnityEngine.StandIn.Touchscreen.ScreenPoint(portal));
	}

	static ButtonSymbol RequestButton(AlliPortalRequestPanel panel)
	{
		return panel.transform.Find("requestButton").GetComponent<ButtonSymbol>();
	}

	static void OpenChat()
	{
		Run(() => SideBar.Current != null && SideBar.Current.gameObject.activeInHierarchy);
		Tap(SideBar.Current.transform.Find("toggleButton").gameObject);
		// The chat is open once a spawned channel cell exists.
		Run(() => UnityEngine.Object.FindObjectsOfType<ChatChannelCell>().Any(c => c.name.EndsWith("(Clone)")));
	}

	/// <summary>A click on the channel's cell of the chat.</summary>
	static void Show(ChatTO.Scope scope)
	{
		ChatChannel channel = Channel(scope);
		// The cell is matched by its label against the channel's own name.
		ChatChannelCell cell = Wait<ChatChannelCell>(c => c.GetComponentsInChildren<UILabel>().Any(l => l.text == channel.GetChannelName()));
		cell.OnClicked();
		// The click must make that channel the active one.
		Assert.Same(channel, Session.Instance.Chat.ActiveChannel);
	}

	static ChatChannel Channel(ChatTO.Scope scope)
	{
		ChatChannel channel = null;
		// Waits until the client has a channel of that scope.
		Run(() => (channel = Session.Instance.Chat.Channels.FirstOrDefault(c => c.Scope == scope)) != null);
		return channel;
	}

	static UIInput ChatInput()
	{
		return SideBar.Current.transform.Find("messageInput").GetComponent<UIInput>();
	}

	static ChatAllianceRequestItem Request(Rival rival)
	{
		// The request item is found by the rival's name in its labels.
		return Wait<ChatAllianceRequestItem>(i => i.GetComponentsInChildren<UILabel>().Any(l => l.text.Contains(rival.Name)));
	}

	// --- the server's side -------------------------------------------------------------------

	static GameServer.GameService.Member Kept(GameServer.Server server, string id, Rival rival)
	{
		// Throws if the rival is not exactly once among the members.
		return server.Game.Alliances[id].members.Single(m => m.clide == rival.Clide);
	}

	/// <summary>Until the game's player has got the server's notification.</summary>
	static void Delivered(GameServer.Server server, Func<NotificationTO, bool> match)
	{
		// The player's server record is looked up once, by the current clide.
		GameServer.GameService.Player me = server.Game.Players[Me];
		// The notification must be no newer than the client's last poll, so the client has fetched
		// it; ToList takes a snapshot first.
		Run(() => me.notifications.ToList().Any(n => match(n) && n.timestamp <= Session.Instance.Profile.Records.lastPollTime));
		// The answer's frames: it is handled.
		int frames = 0;
		// Thirty more frames let the client handle what it fetched.
		Run(() => ++frames > 30);
	}

	static int Donated(GameServer.Server server, string id, string projectId)
	{
		AllianceProjectStatusTO status = server.Game.Alliances[id].projects.FirstOrDefault(p => p.projectTemplateId == projectId);
		// A project with no status yet counts as zero donated.
		return status != null ? status.totalDonated : 0;
	}

	/// <summary>The alliance's type, as the settings command (which no UI of the game sends) sets it.</summary>
	static void SetType(GameServer.Server server, string id, AllianceTO.AllianceType type)
	{
		server.Game.Alliances[id].info.type = type;
	}

	/// <summary>The project that opens the alliance portal, completed by a member's contribution.</summary>
	static void CompleteProject(Rival member, string id)
	{
		AllianceProjectTemplate project = Config.Shared.allianceProjects.First();
		// The full required amount, given in one contribution.
		member.Contribute(project.id, project.resourceRequired.amount);
	}

	static AllianceTroopDonationRequestNotification DonationRequest(Rival rival)
	{
		AllianceTroopDonationRequestNotification request = null;
		Run(() => (request = Session.Instance.Profile.DonatedTroops.DonationRequests.FirstOrDefault(r => r.RequesterClide == rival.Clide)) != null);
		return request;
	}

	static string WriteConfig(GameConfigTO config)
	{
		// A fresh file name in the temp folder for each call, so runs do not clash.
		string path = Path.Combine(Path.GetTempPath(), "wolf-alliance-test-" + Guid.NewGuid().ToString("N") + ".bytes");
		using (FileStream file = File.Create(path))
		{
			new PersistenceSerializer().Serialize(file, config);
		}
		return path;
	}

	/// <summary>
	/// Another player. The game runs one client a process, so this one goes to the server stand-in
	/// with the client's own request types, as the client's network layer would send them.
	/// </summary>
	sealed class Rival
	{
		/// <summary>
		/// Logins are encoded with the user service serializer, and game batches with the game
		/// serializer.
		/// </summary>
		static readonly Externalizer users = new ProtobufExternalizer(new UserServicePersistenceSerializer());
		static readonly Externalizer games = new ProtobufExternalizer(new PersistenceSerializer());
		readonly GameServer.Server server;
		/// <summary>
		/// The ticket from login goes on every batch this rival sends.
		/// </summary>
		readonly string ticket;
		public readonly string Clide;
		public readonly string Name;

		/// <summary>A new player of the game's player's faction.</summary>
		public Rival(GameServer.Server server, string name)
		{
			this.server = server;
			Name = name;
			// An all-in-one login makes a new account and returns its ticket and clide.
			UserServiceReq login = new UserServiceReq { type = com.torvinex.rpc.userservice.ReqRepType.ALL_IN_ONE_LOGIN, reqAllInOneLogin = new ReqAllInOneLogin() };
			RespAllInOneLogin resp = Call<UserServiceResp>("userservice", users.GetBytes(login), users).respAllInOneLogin;
			ticket = resp.authenticationTicket;
			Clide = resp.clide;
			// A sync runs before the server's player record is read and changed below.
			Send(new WolfServiceReq { type = ReqRepType.Sync, reqSync = new ReqSync() });
			ProfileTO profile = server.Game.Players[Clide].state.profile;
			profile.name = name;
			// The rival takes the player's faction and its given name on the server record.
			profile.faction = server.Game.Players[Session.Instance.Profile.Clide].state.profile.faction;
		}

		public WolfServiceResp Send(WolfServiceReq req)
		{
			// Each batch holds one request, so the response holds exactly one answer.
			BatchReq batch = new BatchReq { authenticationTicket = ticket };
			batch.requests.Add(req);
			return Call<BatchResp>("gameservice", games.GetBytes(batch), games).responses.Single();
		}

		T Call<T>(string service, byte[] payload, Externalizer externalizer)
		{
			// The server handles the payload under the named service and returns a framed reply.
			byte[] frame = server.Handle(new ClientServerMessageHeader { service = service }, payload);
			// The frame is split into header and body, and the body is parsed as the wanted type.
			MessageFrame.TryRead(new MemoryStream(frame), out ServerClientMessageHeader header, out byte[] body);
			return externalizer.Parse<T>(body);
		}

		public string Create(string name)
		{
			return Send(new WolfServiceReq { type = ReqRepType.CreateAlliance, createAlliance = new ReqCreateAlliance { name = name } }).createAlliance.allianceId;
		}

		public void Ask(string id)
		{
			Send(new WolfServiceReq { type = ReqRepType.RequestMembership, requestMembership = new ReqRequestMembership { allianceId = id, comment = "Let me in" } });
		}

		public void Claim(string id)
		{
			Send(new WolfServiceReq { type = ReqRepType.ClaimMembership, claimMembership = new ReqClaimMembership { allianceId = id } });
		}

		/// <summary>
		/// Asking then claiming makes the rival a member of an open alliance at once.
		/// </summary>
		public void Join(string id)
		{
			Ask(id);
			Claim(id);
		}

		public void Chat(ChatTO.Scope scope, string message, string target = null, BaseActionTO action = null)
		{
			// The target is used only by whispers; otherwise it stays null.
			ReqSendChat chat = new ReqSendChat { scope = scope, message = message, targetClide = target };
			if (action != null)
			{
				chat.actions.Add(action);
			}
			Send(new WolfServiceReq { type = ReqRepType.SendChat, sendChat = chat });
		}

		public void RequestTroops(string comment)
		{
			Send(new WolfServiceReq { type = ReqRepType.RequestTroopDonation, requestTroopDonation = new ReqRequestTroopDonation { comment = comment } });
		}

		public RespDonateTroop.DonateStatus Donate(string target, string troop)
		{
			// Returns the server's status for the donation, such as Ok or Full.
			return Send(new WolfServiceReq { type = ReqRepType.DonateTroop, donateTroop = new ReqDonateTroop { targetClide = target, troopId = troop } }).donateTroop.status;
		}

		public void Contribute(string projectId, int amount)
		{
			Send(new WolfServiceReq { type = ReqRepType.ContributeToAllianceProject, contributeToAllianceProject = new ReqContributeToAllianceProject { projectTemplateId = projectId, amount = amount } });
		}

		public IEnumerable<NotificationTO> Notifications(NotificationType type)
		{
			// A snapshot of the rival's notifications, filtered by type.
			return server.Game.Players[Clide].notifications.ToArray().Where(n => n.type == type);
		}

		public IEnumerable<AllianceMembershipRequestTO> Membership()
		{
			// The membership notices the server sent this rival.
			return Notifications(NotificationType.AllianceMembership).Select(n => n.membership);
		}

		public IEnumerable<ChatTO> Chats()
		{
			// The chat messages the server delivered to this rival.
			return Notifications(NotificationType.Chat).Select(n => n.chat);
		}
	}
}
