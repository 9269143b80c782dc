using System;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// Account and settings, shop, notifications, language, version check and the debug console, as
/// the player runs them online against the server stand-in: one test a job, then the rules and
/// error paths they rest on.
/// </summary>
[Collection("Engine")]
public class AccountTests
{
	/// <summary>
	/// Used both as the sleep between fixed frames in RunFrames and as the interval passed to
	/// RunFramesUntil, so client frames keep pace with the server's.
	/// </summary>
	const int Ms = StartTests.ServerFrameMs;

	// A new player online: its first name given, so the home HUD is up.
	static GameServer.Server Online(bool debugPlayers = false)
	{
		GameServer.Server server = StartTests.StartServer();
		// Set before StartMain, so the flag is already in place when the client first reaches the
		// server.
		server.Users.DebugPlayers = debugPlayers;
		StartTests.StartMain(false);
		StartTests.NameTheNewPlayer(server);
		return server;
	}

	static GameServer.GameService.Player Player(GameServer.Server server)
	{
		// Maps the client's current profile id to the server's record, so a test that switches
		// accounts reads the new account's player here.
		return server.Game.Players[Session.Instance.Profile.Clide];
	}

	static T Find<T>() where T : UnityEngine.Object
	{
		// Null when no live object of the type exists; the tests assign it inside polling
		// predicates and wait until it is non-null.
		return UnityEngine.Object.FindObjectsOfType<T>().FirstOrDefault();
	}

	static UILabel Label(Component dialog, string child)
	{
		// The child path is relative to the dialog; a missing child makes Find return null and the
		// GetComponent call fail.
		return dialog.transform.Find(child).GetComponent<UILabel>();
	}

	static void RunFrames(int frames)
	{
		// Runs a fixed number of frames rather than waiting on a condition; each tick is followed
		// by a sleep so the server thread and background work can progress between frames.
		for (int i = 0; i < frames; i++)
		{
			PlayerLoop.Tick();
			System.Threading.Thread.Sleep(Ms);
		}
	}

	// Job 1: a recovery code logs the device in to the account it belongs to.
	[Fact]
	public void RecoveryCodeLogsInToItsAccount()
	{
		using (GameServer.Server server = Online())
		{
			GameServer.UserService.Account other = server.Users.CreateAccount("bob");

			RecoveryCodeDialog dialog = RecoveryCodeDialog.Show();
			// The code is typed in lower case, so the test also requires it to be matched without
			// regard to case.
			dialog.input.Type(other.recoveryCode.ToLower());
			dialog.ConfirmClicked();

			StartTests.RunFramesUntil(() => Session.HasProfile && Session.Instance.Profile.Clide == other.clide && WorldView.IsReady(), Ms);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void AWrongRecoveryCodeIsRefusedAndTheAccountKept()
	{
		using (GameServer.Server server = Online())
		{
			string clide = Session.Instance.Profile.Clide;

			RecoveryCodeDialog dialog = RecoveryCodeDialog.Show();
			dialog.input.Type("NOSUCHCODE");
			dialog.ConfirmClicked();
			// Waits only for any error text; the exact wording and the unchanged profile id are
			// asserted afterwards.
			StartTests.RunFramesUntil(() => dialog.errorText.text != "", Ms);

			Assert.Equal("Account not found", dialog.errorText.text);
			Assert.Equal(clide, Session.Instance.Profile.Clide);
		}
	}

	[Fact]
	public void ConflictsTheLoginReportsOpenTheProfileConflictDialog()
	{
		using (GameServer.Server server = Online())
		{
			GameServer.UserService.Account other = server.Users.CreateAccount("alice");
			// The device keeps its account's cinta beside another account's username.
			AuthSettings auth = AuthSettings.Instance;
			// Cinta is read before Username is set and written back after it, so the saved pair is
			// this device's cinta with the other account's username.
			string cinta = auth.Cinta;
			auth.Username = "alice";
			auth.Cinta = cinta;
			auth.Save();

			App.Instance.Restart();
			StartTests.RunFramesUntil(() => Find<ProfileConflictDialog>() != null, Ms);

			// Single requires exactly one reported conflict, and the session must stay on the
			// device's own account rather than switch.
			Assert.Equal(other.clide, Session.Instance.ProfileConflicts.Single().clide);
			Assert.NotEqual(other.clide, Session.Instance.Profile.Clide);
		}
	}

	// Job 2: a new player is asked for its name; the generated suggestion comes from the language
	// config, and the chosen name spends the player's first name change on the server.
	[Fact]
	public void ANewPlayersFirstNameSpendsItsNameChange()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			StartTests.StartMain(false);
			NamePlayerDialog naming = null;
			StartTests.RunFramesUntil(() => (naming = Find<NamePlayerDialog>()) != null, Ms);
			// Two more frames let the dialog fill its default text before it is read.
			RunFrames(2);
			string suggested = naming.input.defaultText;

			naming.ConfirmClicked();
			StartTests.RunFramesUntil(() => Player(server).state.profile.name == suggested, Ms);

			// A suggestion such as "Hrolf07" matches: one capital, then lower-case letters, then
			// exactly two digits.
			Assert.True(System.Text.RegularExpressions.Regex.IsMatch(suggested ?? "", "^[A-Z][a-z]+[0-9]{2}$"), "suggested " + suggested);
			// The first chosen name uses up the single available change, leaving zero.
			Assert.Equal(0, Player(server).state.profileExtra.nameChangesAvailable);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void NamesTooShortOrWithoutAChangeLeftAreRefusedAsTheCodeAnswers()
	{
		using (GameServer.Server server = Online())
		{
			NamePlayerDialog rename = NamePlayerDialog.ShowRename();
			RunFrames(2);
			rename.input.Type("ab");
			// The error is asserted with no frame run in between, so a two-letter name must be
			// refused on the client before anything reaches the server.
			rename.ConfirmClicked();
			Assert.Equal("That name is not valid", rename.errorText.text);

			rename.input.Type("Stormvale");
			rename.ConfirmClicked();
			// This name passes the client's check and reaches the server, which refuses it because
			// Online already spent the name change on the first name.
			StartTests.RunFramesUntil(() => App.Instance.Errors.Incident != null, Ms);
			Assert.Contains("don't have name changes available", App.Instance.Errors.Incident.GetLogString());
			// The server keeps the name the player was given in Online.
			Assert.Equal("Wolfhold", Player(server).state.profile.name);
		}
	}

	[Fact]
	public void ConfirmingTheRivalFactionSwapsItAndKeepsTheConfirmation()
	{
		// The config's actions open the faction select for tutorial group 2.
		GameFeatures.Instance.Features_OverrideTutorialGroup = 2;
		try
		{
			using (GameServer.Server server = Online())
			{
				// The faction select is awaited only after the settings dialog has been shown and
				// closed.
				SettingsDialog.Show().Close();
				FactionSelectDialog select = null;
				StartTests.RunFramesUntil(() => (select = Find<FactionSelectDialog>()) != null, Ms);
				RunFrames(2);
				FactionConfig rival = Session.Instance.Profile.GetOppositeFactionConfig();

				// The button name carries the rival's index in factionConfigs: a rival at index 1
				// is tapped as "factionButtons1".
				UICamera.Tap(select.transform.Find("factionButtons" + Config.Shared.factionConfigs.ToList().IndexOf(rival)).gameObject);
				GameObject details = null;
				StartTests.RunFramesUntil(() => (details = GameObject.Find("/RootUI/HUD/detailsPrefab(Clone)")) != null, Ms);
				details.GetComponent<FactionDetailsDialog>().ConfirmClicked();
				StartTests.RunFramesUntil(() => Player(server).state.profile.faction == rival.id && WorldView.IsReady(), Ms);
				// Switches are pushed explicitly, then sixty frames give the server time to record
				// "faction-confirmed".
				Session.Instance.Profile.SendSwitches();
				RunFrames(60);

				Assert.Equal(rival.id, Session.Instance.Profile.Faction.Faction.id);
				// The server's troop levels must list the rival's seeded troops in the same order.
				Assert.Equal(rival.seededTroops.Select(t => t.id), Player(server).state.troopLevels.levels.Select(l => l.troopId));
				Assert.Contains("faction-confirmed", Player(server).state.profileExtra.switches);
				Assert.Null(GameObject.Find("/RootUI/HUD/faction-select-dialog(Clone)"));
				Assert.Null(App.Instance.Errors.Incident);
			}
		}
		finally
		{
			// Restored in finally so later tests in the shared process don't inherit tutorial
			// group 2.
			GameFeatures.Instance.Features_OverrideTutorialGroup = -1;
		}
	}

	[Fact]
	public void AChosenAvatarBecomesThePlayersFlag()
	{
		using (GameServer.Server server = Online())
		{
			AvatarDialog dialog = (AvatarDialog)AvatarDialog.ShowAvatarOrLegacyFlagCreator();
			GameObject item = null;
			// Polls for the first avatar item by its scene path, which exists only once the grid
			// has been populated.
			StartTests.RunFramesUntil(() => (item = GameObject.Find("/RootUI/HUD/select-avatar-dialog(Clone)/grid/avatarGroupPrefab(Clone)/AvatarItems1")) != null, Ms);

			UICamera.Tap(item);

			StartTests.RunFramesUntil(() => Player(server).state.profile.flag != null && Player(server).state.profile.flag.avatar == "account-raven", Ms);
		}
	}

	[Fact]
	public void ThePushTokenTheDeviceReportsReachesTheServer()
	{
		using (GameServer.Server server = Online())
		{
			// Delivers the token as the push plug-in would, by a message to its listener object.
			PluginListener.Instance.SendMessage("PushRegistered", "device-token-1");

			StartTests.RunFramesUntil(() => Player(server).deviceToken == "device-token-1", Ms);
		}
	}

	// Job 3: a premium bundle bought in the shop: the billing stand-in answers unpaid and the code
	// tells the player in its own words.
	[Fact]
	public void APremiumBundleFromTheShopFailsUnpaid()
	{
		using (GameServer.Server server = Online())
		{
			// The billing plug-in's answers come through this object, which WolfIAP makes once a
			// process; the tests' engine resets drop it.
			AppUtils.GetOrCreateStaticGameObject<OnePF.OpenIABEventManager>("OpenIABEventManager");
			ShopDialog.Show();
			RunFrames(2);
			// The shop is driven by scene paths: the treasury category is tapped first, then the
			// premium pack that appears in the category dialog.
			UICamera.Tap(GameObject.Find("/RootUI/HUD/ShopDialog(Clone)/Grid/CategoryPrefab(Clone)/account-treasury"));
			GameObject item = null;
			StartTests.RunFramesUntil(() => (item = GameObject.Find("/RootUI/HUD/CategoryDialogPrefab(Clone)/Grid/ItemPrefab(Clone)/account-premium-pack")) != null, Ms);
			UICamera.Tap(item);
			GameObject failed = null;
			StartTests.RunFramesUntil(() => (failed = GameObject.Find("/RootUI/HUD/title-headline-2(Clone)/Label")) != null, Ms);

			Assert.Equal("Your purchase could not be completed. You have not been charged.", failed.GetComponent<UILabel>().text);
			// The failed purchase must leave one player on the server with exactly one timeline
			// status.
			StartTests.RunFramesUntil(() => server.Game.Players.Count == 1 && Player(server).state.profileExtra.timelineStatuses.Count == 1, Ms);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	// Job 3: the purchase timeline the server sets: its offer opens by itself as its step starts,
	// and the HUD's bundle button shows it with its countdown and opens it again.
	[Fact]
	public void ThePurchaseTimelinesOfferOpensAgainFromTheHudsBundleButton()
	{
		using (GameServer.Server server = Online())
		{
			FullscreenBundleDialog offer = null;
			StartTests.RunFramesUntil(() => (offer = Find<FullscreenBundleDialog>()) != null, Ms);
			offer.Close();
			GameObject button = null;
			// A closed dialog tests false once destroyed, so this waits for the offer to go away
			// and the HUD button to appear.
			StartTests.RunFramesUntil(() => !offer && (button = GameObject.Find("/RootUI/HUD/canvas-hud(Clone)/CanvasUI/InAppPurchaseBundleButton")) != null, Ms);
			Assert.NotEqual("", button.transform.Find("countdown/countdownLabel").GetComponent<UILabel>().text);

			// SendMessage calls BundleClicked on the button object's components, as a tap handler
			// would.
			button.SendMessage("BundleClicked");
			StartTests.RunFramesUntil(() => (offer = Find<FullscreenBundleDialog>()) != null, Ms);
			Assert.Equal("A pile of gems", Label(offer, "Dialog/TitleLabel").text);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	// An offer's timeline that ended without repeating is saved with no step; restored, it stays
	// finished and unchanged.
	[Fact]
	public void AnEndedTimelineStaysFinished()
	{
		using (GameServer.Server server = Online())
		{
			// Single requires the shared config to hold exactly one purchase timeline.
			InAppPurchaseTimeline template = Config.Shared.inAppPurchaseBundleTimelines.Single();
			UserTimeline timeline = new UserTimeline(template);
			timeline.PopulateFromTO(new com.torvinex.wolf.model.TimelineStatusTO { timelineId = template.id, status = com.torvinex.wolf.model.TimelineStatusTO.Status.Finished });

			// Update returning false means nothing changed for the finished timeline at the
			// current server time.
			Assert.False(timeline.Update(ServerTime.Instance.GetCurrentTimeLong()));
			Assert.Equal(com.torvinex.wolf.model.TimelineStatusTO.Status.Finished, timeline.StepStatus);
		}
	}

	[Fact]
	public void AnUnknownPromoCodeIsAnsweredInvalidInWords()
	{
		using (GameServer.Server server = Online())
		{
			SettingsDialog settings = SettingsDialog.Show();
			RunFrames(2);
			UICamera.Tap(settings.PromoCodeButton.gameObject);
			PromoCodeEntryDialog entry = null;
			StartTests.RunFramesUntil(() => (entry = Find<PromoCodeEntryDialog>()) != null, Ms);
			RunFrames(2);

			entry.transform.Find("codeEntry").GetComponent<UIInput>().Type("FREEGEMS");
			entry.SubmitCode();
			PromoCodeErrorDialog error = null;
			// A PromoCodeErrorDialog that hangs under the entry dialog is excluded, so only one
			// shown on its own is taken.
			StartTests.RunFramesUntil(() => (error = UnityEngine.Object.FindObjectsOfType<PromoCodeErrorDialog>().FirstOrDefault(d => d.transform.parent != entry.transform)) != null, Ms);

			Assert.Equal("That code is not valid.", Label(error, "reason").text);
		}
	}

	// Job 4: local reminders from the config's templates are scheduled when the app pauses.
	[Fact]
	public void PausingSchedulesTheConfiguredReminders()
	{
		using (GameServer.Server server = Online())
		{
			System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
			// The handler takes the list's lock, as messages may arrive on threads other than the
			// test's; reads take the same lock.
			Application.LogCallback log = (text, trace, type) => { lock (lines) lines.Add(text); };
			Application.logMessageReceived += log;
			try
			{
				// The app is paused for two frames and unpaused in finally; the handler is removed
				// there too so later tests don't feed this list.
				PlayerLoop.Pause(true);
				RunFrames(2);
			}
			finally
			{
				PlayerLoop.Pause(false);
				Application.logMessageReceived -= log;
			}

			// The scheduled reminder must carry the player's name in its text.
			Assert.Contains(lines, l => l.Contains("Schedule local notification") && l.Contains("Wolfhold, your village misses its lord."));
		}
	}

	// Job 5: the server hands out its language config when the client's version differs.
	[Fact]
	public void TheServersLanguageConfigReplacesTheBakedOne()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			// The baked config is deep-cloned so changing its version and adding a word leaves the
			// client's own copy untouched; the new version makes the server hand its copy out.
			var lang = ProtoBuf.Serializer.DeepClone(Config.LangHandle.GetTO());
			lang.version = "server-2";
			var word = new com.torvinex.wolf.langconfig.TranslationTO { id = "account-test-word" };
			word.extensions.Add(new com.torvinex.wolf.langconfig.StringKeyStringValuePairTO { key = "en", value = "Howl" });
			lang.translations.Add(word);
			server.Game.LangConfig = lang;

			StartTests.StartMain(false);
			StartTests.RunFramesUntil(() => WorldView.IsReady(), Ms);

			Assert.Equal("server-2", Config.LangConfig.version);
			Assert.Equal("Howl", Lang.Tran("account-test-word"));
			// Name generation must still work under the replaced language config.
			Assert.NotNull(NameGen.MakeName());
		}
	}

	// Job 6: a server that takes no client this old answers UPGRADE: the upgrade prompt.
	[Fact]
	public void AnOutdatedClientIsToldToUpgrade()
	{
		using (GameServer.Server server = StartTests.StartServer())
		{
			// Version 99.0 is above the client's, so the server refuses it before any player
			// record is made.
			server.MinClientVersion = new Version(99, 0);
			StartTests.StartMain(false);

			StartTests.RunFramesUntil(() => Find<BasicDialog>() != null && Find<BasicDialog>().Label.text == "Upgrade required.", Ms);

			Assert.Empty(server.Game.Players);
		}
	}

	// Job 7: an admin menu of the debug console reaches the admin service and the client sees it.
	[Fact]
	public void SimulateAttackMenuGivesThePlayerADefence()
	{
		using (GameServer.Server server = Online(debugPlayers: true))
		{
			// RunMenu returns true when the named menu item exists and was run.
			Assert.True(JBConsole.RunMenu("Server/Simulate Attack"));

			StartTests.RunFramesUntil(() => Session.Instance.Profile.Records.RecentDefences.Count == 1, Ms);
			Assert.Single(Player(server).defences);
		}
	}

	[Fact]
	public void ShiftContestStageMenuMovesTheContestToTheEndOfItsStage()
	{
		using (GameServer.Server server = Online(debugPlayers: true))
		{
			long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			// 172800000 ms is 48 hours, so the stage ends two days after it starts.
			var contest = new com.torvinex.wolf.model.ContestTO { id = "account-contest", contestTemplateId = "kl-war", contestType = ContestType.War,
				contestStage = "inprogress", stageStartTime = now, expectedStageEndTime = now + 172800000L };
			Player(server).contests.Add(contest);
			// The restart makes the client load the contest just added on the server.
			App.Instance.Restart();
			StartTests.RunFramesUntil(() => Session.HasProfile && WorldView.IsReady() && Session.Instance.Contests.War.Id == "account-contest", Ms);

			Assert.True(JBConsole.RunMenu("Server/Shift Contest Stage"));

			// The test holds the same instance it added to the server's list, so a shift of the
			// start back by at least 48 hours is seen directly.
			StartTests.RunFramesUntil(() => contest.stageStartTime <= now - 172800000L, Ms);
			Assert.Null(App.Instance.Errors.Incident);
		}
	}

	[Fact]
	public void NewAccountMenuLogsInAsANewPlayerWithNoErrorIncident()
	{
		using (GameServer.Server server = Online(debugPlayers: true))
		{
			string clide = Session.Instance.Profile.Clide;

			Assert.True(JBConsole.RunMenu("Server/New Account"));
			// The predicate also ends on an error incident, so a failure shows in the following
			// assert rather than as a timeout.
			StartTests.RunFramesUntil(() => App.Instance.Errors.Incident != null || (Session.HasProfile && Session.Instance.Profile.Clide != clide && WorldView.IsReady()), Ms);

			Assert.Null(App.Instance.Errors.Incident);
			// The original account and the new one.
			Assert.Equal(2, server.Users.Accounts.Count);
		}
	}

	[Fact]
	public void TestBattleMenusSaveAndLoadTheHomeVillage()
	{
		using (GameServer.Server server = Online(debugPlayers: true))
		{
			JBConsole.RunMenu("Server/Schedule Debug Attack");
			StartTests.RunFramesUntil(() => Session.Instance.Profile.Records.RecentDefences.Count == 1, Ms);
			System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
			Application.LogCallback log = (text, trace, type) => { lock (lines) lines.Add(text); };
			Application.logMessageReceived += log;
			try
			{
				JBConsole.RunMenu("Server/Save Test Battle");
				RunFrames(10);
				JBConsole.RunMenu("Server/Load Test Battle");
				// Waits for the completion line while the handler is still attached; the lock
				// guards the read against the handler.
				StartTests.RunFramesUntil(() => { lock (lines) return lines.Any(l => l.Contains("Load test battle complete")); }, Ms);
			}
			finally
			{
				Application.logMessageReceived -= log;
			}

			string battleId = Session.Instance.Profile.Records.RecentDefences[0].battleId;
			int buildings = Player(server).state.villageLayout.entities.Count;
			// The expected line is built from the first recent defence's battle id and the
			// server's building count, so both the battle and the village layout must round-trip.
			Assert.Contains(lines, l => l.Contains("Load test battle complete debug-test-battle OK " + battleId + " buildings " + buildings));
		}
	}
}
