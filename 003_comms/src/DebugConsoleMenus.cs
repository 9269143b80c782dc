/*
 * Registers the debug console's menu entries with JBConsole as soon as an instance is constructed.
 * Each entry pairs a label with an action, and prefixes such as dev/, test/, login/ and Server/
 * group the labels. Many actions flip a DeviceSettings flag and log its new value, log diagnostic
 * state, or open a dialog and then hide the console by setting JBConsole.instance.Visible to
 * false. The Server entries build comms commands and log inside the callback passed to Execute, so
 * their output appears only when a reply arrives. The lambdas read singletons such as
 * Session.Instance and WorldView.Current only when picked, so registering needs none of them.
 */
using System.Collections;
using UnityEngine;

public class DebugConsoleMenus {
	
	public DebugConsoleMenus() {
		RegisterMenus();
	}
	
	private void RegisterMenus() {
		// DevLogin is set before Restart, so the flag is already stored when the restarted app
		// reads device settings.
		JBConsole.AddMenu("Logout", () => {
			DeviceSettings.DevLogin = true;
			App.Instance.Restart();
			JBConsole.instance.Visible = false;
		});

		JBConsole.AddMenu("Info", () => {
			Logger.Info("EnvConfigs: " + JsonFx.Json.JsonWriter.Serialize(AppConfig.envConfigs, new JsonFx.Json.JsonWriterSettings() { PrettyPrint = true }));

			// The default env shown is the literal "ptr"; the preference and the selected config's
			// group are read live.
			Logger.InfoCh(LogChannels.Config, "Env Properties. Default env:", "ptr", "Env Pref Env:", EnvironmentPrefs.environment, "Env Group:", AppConfig.Selected().group);
			// If the shared config lacks the "kl-war" contest or its "inprogress" stage, this
			// chain throws, and PrintSysInfo below is not reached.
			Logger.InfoCh(LogChannels.Config, "kl-war.inprogress.envDurationSeconds", ConfigUtils.Resolve(Config.Shared.GetContestById("kl-war").stages.Find(stage => stage.id == "inprogress").
				envDurationSeconds));
			WolfDevice.PrintSysInfo();
		});

		JBConsole.AddMenu("FeatureFlags", () => {
			FeatureFlagsUI.Create();
			JBConsole.instance.Visible = false;
		});
		
		JBConsole.AddMenu("SkipTutorialOnce", () => {
			Session.Instance.SkipTutorial();
		});

		// Flips the stored device flag, whereas the entry above asks the current session to skip
		// once.
		JBConsole.AddMenu("ToggleTutorial", () => {
			DeviceSettings.SkipTutorial = !DeviceSettings.SkipTutorial;
			Logger.Debug("DeviceSettings.SkipTutorial = " + DeviceSettings.SkipTutorial);
		});

		JBConsole.AddMenu("TestFont", () => {
			SystemFontTest.Show();
			JBConsole.instance.Visible = false;
		});

		#region dev menu 
		// Each dev toggle reads, negates and writes back its flag, then logs the new value, so
		// picking it twice restores the original setting.
		JBConsole.AddMenu("dev/TileLogger", () => {
			DeviceSettings.TileLogger = !DeviceSettings.TileLogger;
			Logger.Debug("Tile Logger Enabled = " + DeviceSettings.TileLogger);
		});

		JBConsole.AddMenu("dev/Debug Shop", () => {
			DeviceSettings.DebugShop = !DeviceSettings.DebugShop;
			Logger.Debug("Debug Shop = " + DeviceSettings.DebugShop);
		});

		JBConsole.AddMenu("dev/Debug Troops", () => {
			DeviceSettings.DebugTroops = !DeviceSettings.DebugTroops;
			Logger.Debug("Debug Troops = " + DeviceSettings.DebugTroops);
		});

		JBConsole.AddMenu("dev/Skip Reqs", () => {
			DeviceSettings.SkipReqs = !DeviceSettings.SkipReqs;
			Logger.Debug("SkipReqs = " + DeviceSettings.SkipReqs);
		});

		JBConsole.AddMenu("dev/Debug Timelines", () => {
			DeviceSettings.DebugTimelines = !DeviceSettings.DebugTimelines;
			Logger.Debug("DebugTimelines = " + DeviceSettings.DebugTimelines);
		});
		
		JBConsole.AddMenu("dev/Name", () => {
			JBConsole.instance.Visible = false;
			NamePlayerDialog.Show();
		});
		JBConsole.AddMenu("dev/ToggleCanvas", () => {
			// Sets the opposite faction config; the log below reads the faction after the change,
			// so it prints the new id.
			Session.Instance.Profile.Faction.SetFaction(Session.Instance.Profile.GetOppositeFactionConfig());
			Logger.Info("Swapped faction to " + Session.Instance.Profile.GetFactionConfig().id +
			            " -- stop and play again to see the canvas change.");
		});

		JBConsole.AddMenu("dev/ClearSwitches", () => {
			UserProfile userProfile = Session.Instance.Profile;
			// Only the profile is checked for null; profileExtraTo and its switches are used
			// directly.
			if (userProfile != null)
			{
				userProfile.profileExtraTo.switches.Clear();
			}
		});

		JBConsole.AddMenu("dev/Debug Cam", () => {
			Logger.InfoCh(LogChannels.Config, "pan", WorldView.Current.Camera.GetCurrentPan(), "height", WorldView.Current.Camera.CameraHeight);
		});
		
		JBConsole.AddMenu("dev/Destroy Shadows", () => {
			// FindObjectsOfType returns only active renderers, so objects enabled or spawned later
			// keep their own shadow settings.
			foreach (var renderer in Object.FindObjectsOfType<Renderer>()) {
				renderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
				renderer.receiveShadows = false;
			}
		});

		JBConsole.AddMenu("dev/Make Me Rich", () => {
			// Each pick adds another PlayerResources(1000, 1000) to the world; nothing caps
			// repeated use.
			var resources = new PlayerResources(1000,1000);
			Session.Instance.Profile.World.AddWorldResources(resources);
		});
		
		JBConsole.AddMenu("dev/PowerLevels", () => {
			
			TileWorld localWorld = Session.Instance.Profile.World;
			// "tileworld" is the same text as LogChannels.TileWorld.
			Logger.InfoCh("tileworld", "Defensive Power", PowerLevel.GetDefensivePower(localWorld));
			Logger.InfoCh("tileworld", "Offensive Power = " 
			                           , "troop power", PowerLevel.GetTroopPower(localWorld), 
			                           "=", PowerLevel.GetOffensivePower(localWorld));

		});
		
		JBConsole.AddMenu("dev/ResPool", () => {
			Logger.Info(ResourceLoader.Instance.Pool.GetDebugReportString());
		});
		
		JBConsole.AddMenu("dev/Forget Rating", () => {
			Session.Instance.Profile.ClearRateGame();
		});
		
		JBConsole.AddMenu("dev/Forget Push", () => {
			Session.Instance.Profile.ClearPushNotification();
		});
		
		JBConsole.AddMenu("dev/Register Push", () => {
			PluginListener.Instance.RegisterForPush();
		});
		
		JBConsole.AddMenu("dev/CountryCode", () => {
			Logger.InfoCh(LogChannels.Analytics, "CountryCode", comms.SyncCommand.GetCountryCode2LetterIso3166());
		});
		#endregion
		
		#region test menu
		JBConsole.AddMenu("test/Hide UI", () => {
			RootUI rootUI = RootUI.Instance;
			// The new enabled state is passed to SetDebugVisible, so the debug overlay follows the
			// root UI on or off.
			rootUI.enabled = !rootUI.enabled;
			rootUI.SetDebugVisible(rootUI.enabled);
			JBConsole.instance.Visible = false;
		});

		JBConsole.AddMenu("test/Crash", () => { 
			Debug.Log("Force crash");
			int[] arr = new int[1];
			// Index 100 in a one-element array throws IndexOutOfRangeException, which leaves the
			// menu action unhandled.
			arr[100] = 0;
		});

		JBConsole.AddMenu("test/CrashIntegrity", () => {
			// Nothing is thrown here; the same error line is logged 20 times so anything reading
			// error logs sees a burst of entries.
			for (int i = 0 ; i < 20 ; i++) {
				Debug.LogError("Inflate Error: invalid stored block lengths (file zip crc32 : 00000000)");
			}
		});

		JBConsole.AddMenu("test/CrashStorage", () => {
			Debug.LogError("IOException");
		});

		JBConsole.AddMenu("test/LogStash", () => {
			// The local timestamp makes each test message distinct.
			var msg = "Test logstash call @ " + System.DateTime.Now;
			LogstashLogger.Instance.SendMessageWithJBLog(msg);
		});

		JBConsole.AddMenu("test/Check Batching", () => {
			if (WorldView.Current != null)
			{
				MeshRenderer[] children = WorldView.Current.gameObject.GetComponentsInChildren<MeshRenderer>();
				foreach (var child in children)
				{
					// Reports static renderers that have a mesh but did not join a static batch; a
					// renderer without a MeshFilter would throw on sharedMesh.
					if (child.gameObject.isStatic && child.GetComponent<MeshFilter>().sharedMesh != null && !child.isPartOfStaticBatch)
					{
						Logger.Log(child.name + " is marked as static but is not batched!");
					}
				}
			}
		});

		JBConsole.AddMenu("test/Force Batching", () => {
			 if (WorldView.Current != null)
			 {
				// Combines static children of the world view at runtime; running Check Batching
				// afterwards shows which ones still did not batch.
				StaticBatchingUtility.Combine(WorldView.Current.gameObject);
			 }
		});

		JBConsole.AddMenu("test/Conflict Dialog", () => {		
			// Two conflicts are built, one with the current profile's clide and one with a fixed
			// id, and assigned before the dialog opens.
			Session.Instance.ProfileConflicts = new System.Collections.Generic.List<com.torvinex.rpc.userservice.LoginConflict> {
				new com.torvinex.rpc.userservice.LoginConflict() {
					type = com.torvinex.rpc.userservice.LoginBy.WOLF_CINTA,
					clide = Session.Instance.Profile.Clide
				},
				new com.torvinex.rpc.userservice.LoginConflict() {
					type = com.torvinex.rpc.userservice.LoginBy.WOLF_FACEBOOK,
					clide = "00000000-0000-4000-8000-000000000001"
				}
			};
			
			JBConsole.instance.Visible = false;
			ProfileConflictDialog.Show();
		});

		JBConsole.AddMenu("login/GooglePlay Login", () => {
			WolfSocial.InGameGoogleLogin();
			JBConsole.instance.Visible = false;
		});

		JBConsole.AddMenu("login/GooglePlay Logout", () => {
			WolfSocial.InGameGoogleLogout();
			JBConsole.instance.Visible = false;
		});

		JBConsole.AddMenu("login/Facebook Login", () => {
			WolfSocial.InGameFacebookLogin();
			JBConsole.instance.Visible = false;
		});

		JBConsole.AddMenu("login/Facebook Logout", () => {
			WolfSocial.InGameFacebookLogout();
			JBConsole.instance.Visible = false;
		});
		
		JBConsole.AddMenu("test/Fill 16mb Mem", () => {
				AddJunk16MbMem();
		});
		
		JBConsole.AddMenu("test/Fill 256mb Mem", () => {
				// 16 calls of 16 MB each add 256 MB.
				for (var i = 0 ; i < 16 ; i++ ) { AddJunk16MbMem(); }
		});
		
		JBConsole.AddMenu("test/DrawCalls", () => {
				UIUtils.DetectDrawCallCount(0);
		});

		JBConsole.AddMenu("test/low LOD", () => {
			WolfDevice.IsLowMemory = true;
			WolfDevice.IsLowPerformance = true;
			// Sets the low-memory flag, the low-performance flag and the general LOD level
			// together.
			WolfDevice.GeneralLOD = ELODLevel.Low;
			Logger.Info( "Set IsLowMemory, IsLowPerformance, Low LOD");
		});
		
		JBConsole.AddMenu("dev/Clear prefs", () => {
			// Clears every PlayerPrefs key, not only the debug settings.
			PlayerPrefs.DeleteAll();
		});
		#endregion
		#region server testing
		JBConsole.AddMenu("Server/New Account", () => {

			// The profile, the stored registration timestamp and the auth settings are cleared
			// before restarting.
			UserProfile.Delete();
			EnvironmentPrefs.DeleteKey("RegistrationTimestamp");
			AuthSettings.Instance.Clear();
			// The restart stops the session and Main drops it; dropped here, the HUD's next frame
			// would read a new session without a profile.
			App.Instance.Restart();
			UserProfile.Delete();
		});
		JBConsole.AddMenu("Server/Upload Fake", () => {
			// Uploads every campaign level whose id contains "pvp" twice: its own layout and a
			// mirrored copy under the id plus "_f".
			var mpLevels = Config.Shared.campaignLevels;
			foreach (var level in mpLevels) {
				var id = level.id;
				if (id.Contains("pvp")) {

					Logger.InfoCh(LogChannels.Comms, "Uploading...", id);
					// The two uploads per level are sent without waiting for each other; both
					// callbacks log the original id, so the "_f" reply shows the id without its
					// suffix.
					new comms.CreateFakePlayerCommand(level.id, level.layout.villageLayoutTO).Execute(resp =>
						Logger.InfoCh(LogChannels.Comms, "Upload", id, resp.status, resp.id));

					var mirror = new com.torvinex.wolf.config.VillageLayoutTO();
					foreach (var entity in level.layout.villageLayoutTO.entities) {
						mirror.entities.Add(new com.torvinex.wolf.config.LayoutEntityTO {
							building = entity.building,
							entityId = entity.entityId,
							id = entity.id,
							type = entity.type,
							x = entity.y,
							y = entity.x,
							owner = entity.owner
						});
					}
					new comms.CreateFakePlayerCommand(level.id + "_f", mirror).Execute(resp =>
						Logger.InfoCh(LogChannels.Comms, "Upload", id, resp.status, resp.id));

				}
			}
		});

		JBConsole.AddMenu("Server/Schedule Debug Attack", () => {					
			new comms.ScheduleDebugAttackCommand().Execute(resp => {
				Logger.InfoCh(LogChannels.Comms, "Schedule debug complete");
			});
		});

		JBConsole.AddMenu("Server/Simulate Attack", () => {
			new comms.SimulateAttackCommand().Execute(resp => {
				Logger.InfoCh(LogChannels.Comms, "Simulate attack complete", resp.status, resp.errorMessage);
			});
		});

		JBConsole.AddMenu("Server/Publish Debug CMS", () => {
			new comms.PublishDebugCmsCommand().Execute(resp => {
				Logger.InfoCh(LogChannels.Comms, "Publish debug CMS complete", resp.status, resp.publishDebugCMS != null ? resp.publishDebugCMS.version : resp.errorMessage);
			});
		});

		// The home village with the newest defence (else attack) of the battle log, under one name.
		JBConsole.AddMenu("Server/Save Test Battle", () => {
			UserProfile profile = Session.Instance.Profile;
			// Attacks are used only when there are no defences; the last element is taken as the
			// newest.
			var battles = profile.Records.RecentDefences.Count > 0 ? profile.Records.RecentDefences : profile.Records.RecentAttacks;
			// With both lists empty, battle is null and the command is sent with only the village
			// layout.
			var battle = battles.Count > 0 ? battles[battles.Count - 1] : null;
			new comms.SaveTestBattleCommand(TestBattleName, profile.World.Factory.PopulateLayoutTO(null), battle).Execute(resp => {
				Logger.InfoCh(LogChannels.Comms, "Save test battle complete", TestBattleName, resp.status, resp.errorMessage);
			});
		});

		JBConsole.AddMenu("Server/Load Test Battle", () => {
			new comms.LoadTestBattleCommand(TestBattleName).Execute(resp => {
				var battle = resp.loadTestBattle;
				// Logs the battle id when both the battle and its result are present, otherwise
				// the error message; the building count is 0 when no layout came back.
				Logger.InfoCh(LogChannels.Comms, "Load test battle complete", TestBattleName, resp.status, battle != null && battle.battleResult != null ? battle.battleResult.battleId : resp.errorMessage,
					"buildings", battle != null && battle.villageLayout != null ? battle.villageLayout.entities.Count : 0);
			});
		});

		// Every contest the player is in moves to the end of its stage.
		JBConsole.AddMenu("Server/Shift Contest Stage", () => {
			foreach (com.torvinex.wolf.config.ContestType type in new[] { com.torvinex.wolf.config.ContestType.War, com.torvinex.wolf.config.ContestType.PersonalTournament,
				com.torvinex.wolf.config.ContestType.KingdomLeague, com.torvinex.wolf.config.ContestType.EliteMode }) {
				ContestStageBase stage = Session.Instance.Contests.Get(type);
				// Types whose stage Id is null or empty are skipped and get no shift command.
				if (!string.IsNullOrEmpty(stage.Id)) {
					Logger.InfoCh(LogChannels.Comms, "Shift contest stage", type, stage.Id, stage.StageTemplate.id);
					comms.ShiftContestStageCommand.SendShift(stage);
				}
			}
		});

		// The alliance's next project on each upgrade path is completed.
		JBConsole.AddMenu("Server/Complete Project", () => {
			Alliance alliance = Session.Instance.MyAlliance;
			if (alliance != null) {
				foreach (var pair in alliance.Projects.GetProjectStatusPairs()) {
					// Upgrade paths with no next project are skipped.
					if (pair.Next != null) {
						Logger.InfoCh(LogChannels.Comms, "Complete project", pair.Next.Template.id);
						comms.CompleteProjectCommand.SendCompleteProject(pair.Next.Template);
					}
				}
			}
		});

		JBConsole.AddMenu("Server/+5 mins", () => {			
			// Time is shifted only with mocked comms; otherwise a warning is logged and server
			// time is left alone.
			if(DeviceSettings.MockedComms) {
				ServerTime.Instance.AddDebugMinutes(5);
				Logger.Info("Time shifted...");
			} else {
				Logger.Warn("Can't do time shifting online.");
			}
		});
		
		JBConsole.AddMenu("Server/+1 hr", () => {			
			if(DeviceSettings.MockedComms) {
				ServerTime.Instance.AddDebugMinutes(60);
				Logger.Info("Time shifted...");
			} else {
				Logger.Warn("Can't do time shifting online.");
			}
		});		
		#endregion
	}

	/// <summary>
	/// Shared by the save and load entries, so loading fetches what saving stored under the same
	/// name.
	/// </summary>
	const string TestBattleName = "debug-test-battle";

	IEnumerator WaitForRequest(WWW www) {
		yield return www;
	}
	
	private static void AddJunk16MbMem() {
			// A 2048 by 2048 RGBA32 texture without mipmaps takes 2048 × 2048 × 4 = 16,777,216
			// bytes, i.e. 16 MB.
			var tex = new Texture2D(2048, 2048, TextureFormat.RGBA32, false);
			var texName = "memtest_" + tex.GetHashCode();
			tex.name = texName;
			// Keeping the texture in the resource pool under a name built from its hash code holds
			// a reference, so the memory stays allocated and appears in the ResPool report.
			ResourceLoader.Instance.Pool.Retain(texName, tex, false);
			Logger.Info("Adding junk memory of 16mb, pool id: " + texName);
	}
}
