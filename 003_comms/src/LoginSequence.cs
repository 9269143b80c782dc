/*
 * Runs login as a coroutine. It puts up a locking transition screen, starts network login and
 * asset preloading in parallel on the session, waits until both set their finished flags, and then
 * enters either a restored battle or the home world. The network path connects, authenticates,
 * syncs, applies server config, fills the profile and starts services; on failure it shows an
 * offline or error dialog and ends without setting its flag. The asset path loads configured
 * prefabs and sprites into the resource pool, and both paths add their progress to the same
 * transition bar.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using System.Diagnostics;
using com.torvinex.wolf.config;

public class LoginSequence
{
	private const string ADX_PUBLISHER_ID = "YOUR_ADX_PUBLISHER_ID";
	private const string ADJUST_REINSTALL_TOKEN = "YOUR_ADJUST_REINSTALL_TOKEN";
	private const string ADJUST_LAUNCH_TOKEN = "YOUR_ADJUST_LAUNCH_TOKEN";

	/// <summary>
	/// Filled by CommsLoginTask from the sync response and read by LoginTask once both tasks have
	/// finished.
	/// </summary>
	private com.torvinex.wolf.commands.PlayerToAttackTO activeAttack;
	
	public int OverrideTutorialGroup;
	public bool IsFirstAppLoad;
	
	private DateTime startTime;
	
	/// <summary>
	/// A non-null lock marks a login already started; it is not cleared after Release, so this
	/// instance accepts only one LoginTask.
	/// </summary>
	private Transition.Lock transition;
	
	public IEnumerator LoginTask( Session session, string environment )
	{
		if ( transition != null )
		{
			UnityEngine.Debug.LogError( "Why are you logging in twice?" );
			yield break;
		}
		
		startTime = DateTime.UtcNow;
		Logger.InfoCh( "config", "LoginSequence using environment ", environment );
		EnvironmentPrefs.environment = environment;
		DeviceSettings.MockedComms = false;

		LoadTimeTracker.StartAnalyticRecord( IsFirstAppLoad ? "login-first" : "login" );

		transition = Transition.Show( TransitionType.Wolf );
		Transition.SetText( "..." );
		Transition.SetProgress( 0 );

		
		session.StartCoroutine( CommsLoginTask( session ) );
		session.StartCoroutine( AssetLoginTask( session ) );
		
		// Polled once per frame; the comms failure paths never set CommsLoginFinished, so in that
		// case this loop keeps yielding while their dialog is shown.
		while ( !session.AssetLoginFinished || !session.CommsLoginFinished )
		{
			yield return null;
		}

		// The two tasks together add 0.8 at most (0.5 from comms, 0.3 from assets), so this jumps
		// the bar ahead; the font download may also have set it directly.
		Transition.SetProgress( 0.95f );

		// A battle is restored only when sync reported an active attack and the restore feature
		// resolves true.
		bool restoreAttack = activeAttack != null && ConfigUtils.Resolve( Config.Features.restoreOngoingBattle );

		Transition.SetText( restoreAttack ? Lang.Tran( "loading-previous-attack", "Returning to battle..." ) : Lang.Tran( "loading-world", "Loading homeworld..." ) );
		// One frame lets the new text draw before the lock is released.
		yield return null;
		transition.Release();
		
		TileWorld world = null;
		if ( restoreAttack )
		{
			if ( activeAttack.battleType != BattleType.BTCampaign )
			{
				world = comms.FindPlayerToAttackPvPCommand.RestorePreviousFindPlayerToAttack( activeAttack );
			}
			else
			{
				world = comms.StartCampaignCommand.RestoreCampaign( activeAttack );
			}
		}
		
		// A null world, whether restore was skipped or returned nothing, falls back to home or the
		// last attack.
		if ( world != null )
		{
			yield return session.Scenes.GoToWorld( world );
		}
		else
		{
			yield return session.Scenes.GoToHomeOrLastAttack();
		}

		LoadTimeTracker.EndAnalyticRecord( IsFirstAppLoad ? "login-first" : "login" );

		if ( IsFirstAppLoad )
		{
			// Boot time is taken in UTC seconds from the start of this login.
			Dictionary< string, string > parameters = new Dictionary<string, string>() { { "prf_timing", ( DateTime.UtcNow - startTime ).TotalSeconds.ToString() } };
			Analytics.AddDeviceParams( parameters );

			Analytics.TrackEvent( "performance.track.boottime", parameters );
		}
		
		App.Instance.ProcessStartParams();
		
		yield break;
	}
	
	private IEnumerator CommsLoginTask( Session session )
	{
		// The session holds this empty profile from the start; it is filled only once sync
		// succeeds.
		UserProfile profile = new UserProfile();
		session.Profile = profile;
		
		
		comms.WolfNetwork net = session.Network;
		net.Purge();
		net.GoOnline();
		
		WolfSocial.FacebookInit();
		
		// The social startup's text updates go to the transition screen, and its progress values
		// are ignored.
		yield return session.StartCoroutine( WolfSocial.StartupTask( delegate( string progressText )
		{
			Transition.SetText( progressText );
		}, delegate( float progress )
		{
		} ) );
		
		Transition.SetText( Lang.Tran( "loading-connect", "Connecting..." ) );
		// Each network stage is awaited by polling its status once per frame.
		while ( net.Status == comms.WolfNetwork.WolfNetworkStatus.Connecting )
		{
			yield return null;
		}
		
		net.Auth();
		Transition.AddProgress( 0.1f );
		
		Transition.SetText( Lang.Tran( "loading-auth", "Authenticating..." ) );
		while ( net.Status == comms.WolfNetwork.WolfNetworkStatus.Authenticating )
		{
			yield return null;
		}
		
		Transition.AddProgress( 0.1f );
		
		Transition.SetText( Lang.Tran( "loading-sync", "Syncing..." ) );
		var syncResult = new WolfServiceResult();
		var cmd = new comms.SyncCommand() { overrideTutorialGroup = this.OverrideTutorialGroup };
		yield return session.StartCoroutine( cmd.Execute( syncResult ) );
		// Success needs the response, respSync and player all present; the status field is not
		// checked on this path.
		if ( syncResult.Response != null && syncResult.Response.respSync != null && syncResult.Response.respSync.player != null )
		{
			Transition.AddProgress( 0.1f );

			com.torvinex.wolf.commands.RespSync sync = syncResult.Response.respSync;

			LogCollator.GetInstance().SetSync( sync );

			// The config step runs when either config is present, and then both handles receive
			// their values; news is synced every time.
			if ( sync.langConfig != null || sync.gameConfig != null )
			{
				Transition.SetText( Lang.Tran( "loading-config", "Gathering ancient powers" ) );
				yield return null;
				Config.LangHandle.SyncFromServer( sync.langConfig );
				Config.GameHandle.SyncFromServer( sync.gameConfig );
				yield return null;
			}
			
			Config.NewsHandle.SyncFromServer( sync.newsConfig );
			
			Transition.AddProgress( 0.1f );
			Transition.SetText( Lang.Tran( "loading-postsync", "Unleashing ancient powers" ) );
			yield return null;
			
			WolfDevice.UpdateUsingConfig();
			
			Logger.InfoCh( "comms", "Sync profile", sync.player.villageLayout.entities.Count, sync.player.profile.name, sync.player.profile.nameId );
			
			// The profile must be filled before the World lookup and Reminders.Invalidate below,
			// since both read it, the reminders on the next Update.
			profile.PopulateFromSync( sync );

			profile.Info.SetVersionSwitch();

			DeviceSettings.RegistrationTimestamp = sync.player.profile.registrationTimestamp;			// get player reg date, used to calculate installed days on analytics

			Logger.InfoCh( "comms", "Player clide: ", profile.Clide );
			Analytics.StartSession();

			activeAttack = sync.activeAttack;
			
			profile.World.Entities.SyncValidatedBuildings();
			
			// Notifications queued before sync are flushed before historic and missed ones are
			// added.
			session.Notifications.FlushPreSyncLiveNotifications();
			session.Notifications.Add( sync.historicNotifications, NotificationPeriod.Historic );
			session.Notifications.Add( sync.missedNotifications, NotificationPeriod.AtSync );
			
			session.Reminders.Invalidate();
			
			Poller.Create( session );
			
			Analytics.AdxReportAppOpen( ADX_PUBLISHER_ID, string.Empty );
			
			PluginListener.Instance.RegisterForPush();
			
			if ( sync.player.profile.debug )
			{
				WolfLogging.StartConsole();
			}
			
			yield return App.Instance.LoadRequiredStartupBundles();

			// -----------------------------------
			// load custom font
			// -----------------------------------
			if ( DeviceSettings.Language == "jp" )
			{
				UnityAsset customFont = Config.UIConfig.customJapanFont;
				if (  customFont != null )
				{
					yield return ResourceLoader.Instance.LoadBundleAsync( customFont.bundle.id, 
                          delegate( float progress ) 
					{
					    Transition.SetText( Lang.Tran( "downloading-font" ) );
					    Transition.SetProgress( progress );
					}, delegate( string errorStr ) 
					{ 
					    Logger.WarnCh( "asset", "Error downloading auto bundles: ", errorStr );
					} );


					UnityEngine.GameObject customFontObject = (UnityEngine.GameObject) ResourceLoader.Instance.Load( customFont );
					
					if ( customFontObject != null )
					{
						FontReplacementSet replacementSet = customFontObject.GetComponent< FontReplacementSet >();
						replacementSet.Replace();
					}
				}
			}



			Analytics.AdxSendEvent( ADX_PUBLISHER_ID, "Launch", profile.Clide, string.Empty );
			Analytics.AdxSendEvent( ADX_PUBLISHER_ID, "LoggedIn", profile.Clide, string.Empty );
			
			// The reinstall event is sent only when the callback reports success as true; the
			// launch event is sent in every case.
			Analytics.AdjustInitialise( delegate( com.adjust.sdk.ResponseData response ) 
  			{
				if ( response.success != null && response.success.Value  )
				{
					Analytics.AdjustTrackEvent( ADJUST_REINSTALL_TOKEN, null );
				}

				Analytics.AdjustTrackEvent( ADJUST_LAUNCH_TOKEN, null );
            });
			
			Transition.AddProgress( 0.1f );
			yield return null;
			session.CommsLoginFinished = true;
		}
		else
		{
			// A missing response is treated as being offline; a non-OK status or missing sync data
			// is raised as an app integrity error.
			if ( syncResult.Response == null )
			{
				OfflineUtils.ShowOfflineDialog();
				yield break;
			}
			
			if ( syncResult.Response.status != com.torvinex.wolf.commands.RespStatus.OK )
			{
				App.Instance.Errors.Throw( new ErrorIncident(
					ErrorType.APP_INTEGRITY, 
						null,
						"Sync.status was not ok: " + syncResult.Response.status
			        ) );
				yield break;
			}
			
			if ( syncResult.Response.respSync == null || syncResult.Response.respSync.player == null )
			{
				App.Instance.Errors.Throw( new ErrorIncident(
					ErrorType.APP_INTEGRITY,
						null,
						"Sync had null values."
			        ) );
				yield break;
			}

			OfflineUtils.ShowOfflineDialog();
			yield break;
		}
	}

	/// <summary>
	/// Spreads preloading over many frames, yielding after most loads, after an initial 0.2 s wait.
	/// </summary>
	private IEnumerator AssetLoginTask( Session session )
	{
		yield return new WaitForSeconds( 0.2f );

		foreach ( UnityAsset preloadAsset in Config.SharedBaked.globals.preloadAssets )
		{
			Preload( preloadAsset );
			yield return null;
		}

		Sound.EnsureInitialized();
		yield return null;

		// Each prefab is retained in the pool under a fixed preload key so later scene setup can
		// find it.
		ResourceLoader.Instance.Pool.Retain( "preload_canvas", WorldView.LoadHomeCanvasPrefab(), true );
		yield return null;
		// components which take shedloads of time prepare in worn to facilitate cache here
		ResourceLoader.Instance.Pool.Retain( "preload_tileworld", WorldView.LoadTileWorldPrefab(), true );
		yield return null;
		ResourceLoader.Instance.Pool.Retain( "preload_canvadHud", CanvasHud.LoadPrefab(), true );
		yield return null;
		ResourceLoader.Instance.Pool.Retain( "preload_sidebar", SideBar.LoadBakedPrefab(), true );
		yield return null;
		Transition.AddProgress( 0.2f );

		// Null entries are skipped, and all sprites of one building load in the same frame.
		foreach ( BuildingTemplate building in Config.SharedBaked.globals.preloadBuildings )
		{
			if ( building != null )
			{
				Preload( building.prefab );
				yield return null;
				
				foreach ( UnityAsset s in building.sprites )
				{
					Preload( s );
				}
				yield return null;
			}
		}
		
		if ( Config.SharedBaked.villagerConfig != null && Config.SharedBaked.villagerConfig.basicVillager != null )
		{
			Preload( Config.SharedBaked.villagerConfig.basicVillager.prefab );
			yield return null;
		}
		
		RootUI.Instance.PreloadFonts();
		Transition.AddProgress( 0.1f );
		
		yield return null;

		
		session.AssetLoginFinished = true;
	}

	/// <summary>
	/// Loads the asset and retains it under "preload_" plus its id; a null asset is ignored.
	/// </summary>
	private void Preload( UnityAsset asset )
	{
		if ( asset == null )
		{
			return;
		}
		UnityEngine.Object result = ResourceLoader.Instance.Load( asset );

		ResourceLoader.Instance.Pool.Retain( "preload_" + asset.id, result, true );
	}
}
