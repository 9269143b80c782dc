/*
 * Collects identity and login handling for Google Play Games, the Unity Social API (Game Center)
 * and Facebook. The id getters return the signed-in platform's user id, or null, based on
 * authentication, the DeviceSettings status flags and DevLogin. StartupTask is a coroutine that
 * tries Google Play and then Facebook sign-in, each wait capped by a timeout chosen by HaveCinta,
 * and reports status text and overall progress. The in-game login and logout methods update the
 * status flags and restart the app when the sign-in state changes. FacebookInit and StartupTask
 * share the two static Facebook init flags, so Facebook is attempted at startup only after init
 * has completed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GPG = GooglePlayGames;
using GooglePlayGames;
using com.torvinex.wolf.config;
using com.torvinex.wolf.commands;
using comms;
using com.torvinex.rpc.userservice;
using Facebook.Unity;
using JsonFx.Json;

public class WolfSocial
{
	/// <summary>
	/// True from the FB.Init call until its callback; StartupTask waits on it.
	/// </summary>
	private static bool isFacebookIniting;
	/// <summary>
	/// Set only by the init callback and never cleared, so FacebookInit runs FB.Init at most once.
	/// </summary>
	private static bool wasFacebookInit = false;

	public static string GetGameCenterId()
	{
		// Null when in DevLogin mode, when not authenticated, or when Game Center is set to
		// LoginDisabled; Unknown status still allows the id.
		string gamecenterId = !DeviceSettings.DevLogin 
			&& Social.localUser.authenticated 
			&& DeviceSettings.GameCenterStatus != DeviceSettings.SocialStatus.LoginDisabled
			? Social.localUser.id
			: null;

		Logger.InfoCh("social", "GetGameCenterId " + (gamecenterId ?? "NONE"));
		return gamecenterId;
	}

	public static string GetGooglePlayId()
	{
		// The null check on localUser comes before reading authenticated. Unknown status is
		// accepted, as it is for Game Center.
		if ( !DeviceSettings.DevLogin 
			&& DeviceSettings.GooglePlayStatus != DeviceSettings.SocialStatus.LoginDisabled 
			&& GooglePlayGames.PlayGamesPlatform.Instance.localUser != null
			&& GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated		)
		{
			Logger.InfoCh("social", "GetGooglePlayId " + GooglePlayGames.PlayGamesPlatform.Instance.localUser.id);
			return GooglePlayGames.PlayGamesPlatform.Instance.localUser.id;
		}
		else
		{
			// The reasons follow the same order as the checks above, so the first failing
			// condition is the one logged.
			Logger.InfoCh("social", "GetGooglePlayId NONE because " + (
				DeviceSettings.DevLogin ? "dev login"
				: DeviceSettings.GooglePlayStatus == DeviceSettings.SocialStatus.LoginDisabled ? "login disabled"
				: GooglePlayGames.PlayGamesPlatform.Instance.localUser == null ? "localUser null"
				: !GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated ? "local user not authenticated"
				: "NO REASON, IT JUST IS"));
			return null;
		}
	}

	public static string GetFacebookId()
	{
		// Unlike the other platforms, Facebook requires LoginEnabled; Unknown returns null.
		if ( DeviceSettings.FacebookStatus == DeviceSettings.SocialStatus.LoginEnabled && FB.IsLoggedIn )
		{
			string fbUserId = AccessToken.CurrentAccessToken.UserId;
			Logger.InfoCh("social", "GetFacebookId " + fbUserId);
			return fbUserId;
		}
		Logger.InfoCh("social", "GetFacebookId NONE");
		return null;
	}

	public static string GetUsername()
	{
		return null;
	}

	public static void FacebookInit()
	{
		// A call while init is pending or done does nothing.
		if ( !wasFacebookInit && !isFacebookIniting )
		{
			isFacebookIniting = true;
			FB.Init(
				delegate()
				{
					isFacebookIniting = false;
					wasFacebookInit = true;

					Logger.InfoCh("social", "Facebook Init complete");

					Logger.InfoCh("social", "Facebook activating app");
					FB.ActivateApp();
					Logger.InfoCh("social", "Facebook activated app");
					return;
				}
			);
		}
	}

	public static IEnumerator StartupTask(Action<string> taskListener = null, Action<float> progressListener = null)
	{
		Logger.InfoCh("social", "WolfSocial.StartupTask start");

		// The same span caps each wait in turn: Google Play auth, Facebook init and Facebook
		// login.
		TimeSpan timeGiven = TimeSpan.FromSeconds(
			HaveCinta() ? 
			Config.Shared.globals.gameCenterLoginTimeoutWithCintaSeconds :
			Config.Shared.globals.gameCenterLoginTimeoutWithoutCintaSeconds);

		GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;

		Logger.InfoCh("social", "StartupTask GooglePlayStatus=" + DeviceSettings.GooglePlayStatus);

		// Each attempted platform gets an equal share of progress. With both enabled, Google fills
		// 0 to 0.5 and Facebook 0.5 to 1, so halfway through the Facebook wait gives (1 + 0.5) / 2
		// = 0.75.
		int numMethods = 0;

		// Google is tried unless it is disabled, so Unknown counts; Facebook only when it is
		// LoginEnabled.
		bool tryPlayGames = DeviceSettings.GooglePlayStatus != DeviceSettings.SocialStatus.LoginDisabled;
		if ( tryPlayGames )
		{
			numMethods++;
		}

		bool tryFacebook = DeviceSettings.FacebookStatus == DeviceSettings.SocialStatus.LoginEnabled;
		if ( tryFacebook )
		{
			numMethods++;
		}

		int methodNumber = 0;

		if ( tryPlayGames )
		{
			Logger.InfoCh("social", "PlayGamesPlatform.Instance.localUser.Authenticate already authenticated=" + GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated);
			if ( !GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated )
			{
				if ( taskListener != null )
				{
					taskListener(Lang.Tran("loading-googleplay", "Connecting to Google Play"));
				}

				bool triedAuth = false;

				GooglePlayGames.PlayGamesPlatform.Instance.Authenticate(delegate(bool authenticated)
				{
					Logger.InfoCh("social", "PlayGamesPlatform.Instance.localUser.Authenticate -> " + authenticated);
					if ( authenticated )
					{
						DeviceSettings.GooglePlayStatus = DeviceSettings.SocialStatus.LoginEnabled;
					}
					else
					{
						// A failed startup auth sets LoginDisabled, so later startups skip Google
						// Play and GetGooglePlayId returns null.
						DeviceSettings.GooglePlayStatus = DeviceSettings.SocialStatus.LoginDisabled;
					}

					triedAuth = true;
				});

				DateTime startAt = DateTime.Now;
				DateTime timeoutAt = startAt + timeGiven;
				// Yields one frame per pass until the callback sets triedAuth or the timeout
				// passes. A timeout does not cancel the auth, and a late callback still updates
				// the status.
				while ( !triedAuth && DateTime.Now < timeoutAt )
				{
					if ( progressListener != null )
					{
						progressListener((methodNumber + ((float)((DateTime.Now - startAt).TotalSeconds/timeGiven.TotalSeconds))) / numMethods);
					}
					yield return null;
				}

				if ( !triedAuth )
				{
					Logger.WarnCh("social", "Google Play login timed out");
				}

				// Skipped when Google Play was already authenticated, so the Facebook phase then
				// reports progress starting from 0.
				methodNumber++;
			}
		}

		if ( tryFacebook )
		{
			Logger.InfoCh("social", "FB.Login attempt FB.IsLoggedIn=" + FB.IsLoggedIn);

			DateTime initTimeoutAt = DateTime.Now + timeGiven;
			// If FacebookInit was never called, both flags are false and the "not inited" branch
			// below is taken.
			while ( isFacebookIniting && DateTime.Now < initTimeoutAt )
			{
				yield return null;
			}

			if ( wasFacebookInit )
			{
				if ( !FB.IsLoggedIn )
				{
					bool awaitingAuth = true;

					if ( taskListener != null )
					{
						taskListener(Lang.Tran("loading-facebook", "Connecting to Facebook"));
					}

					// Requested with an empty permission list; the status is decided by
					// FB.IsLoggedIn after the callback.
					FB.LogInWithReadPermissions(new string[]{}, delegate(ILoginResult res)
					{		
						if ( FB.IsLoggedIn )
						{
							Logger.InfoCh("social", "FB.Login result IsLoggedIn=" + FB.IsLoggedIn + " UserId=" + AccessToken.CurrentAccessToken.UserId);
							DeviceSettings.FacebookStatus = DeviceSettings.SocialStatus.LoginEnabled;
						}
						else
						{
							Logger.InfoCh("social", "FB.Login result IsLoggedIn=" + FB.IsLoggedIn);
							// A failed login disables Facebook, so later startups skip it.
							DeviceSettings.FacebookStatus = DeviceSettings.SocialStatus.LoginDisabled;
						}

						awaitingAuth = false;
					});

					DateTime startAt = DateTime.Now;
					DateTime timeoutAt = startAt + timeGiven;
					while ( awaitingAuth && DateTime.Now < timeoutAt )
					{
						if ( progressListener != null )
						{
							progressListener((methodNumber + ((float)((DateTime.Now - startAt).TotalSeconds / timeGiven.TotalSeconds))) / numMethods);
						}
						yield return null;
					}

					if ( awaitingAuth )
					{
						Logger.WarnCh("social", "Facebook login timed out");
					}
				}
				else
				{
					Logger.InfoCh("social", "Facebook user already logged in");
				}
			}
			else if ( isFacebookIniting )
			{
				Logger.WarnCh("social", "Facebook init timed out");
			}
			else
			{
				Logger.WarnCh("social", "Facebook was not inited");
			}

			// Counted whether or not a login was attempted, although no progress follows it.
			methodNumber++;
		}

		Logger.InfoCh("social", "StartupTask end");
	}

	private static bool HaveCinta()
	{
		// True when the "cinta" environment preference is non-empty, which selects the longer or
		// shorter login timeout from config.
		return !string.IsNullOrEmpty(EnvironmentPrefs.GetString("cinta", string.Empty));
	}

	public static void InGameGoogleLogin(Action onDone = null)
	{
		Logger.InfoCh("social", "WolfSocial.InGameGoogleLogin already authenticated=" + GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated);

		if ( GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated && !string.IsNullOrEmpty(GetGooglePlayId()) )
		{
			// The app restarts only when the status actually changes; an already-enabled,
			// signed-in user just gets onDone.
			if ( DeviceSettings.GooglePlayStatus != DeviceSettings.SocialStatus.LoginEnabled )
			{
				DeviceSettings.GooglePlayStatus = DeviceSettings.SocialStatus.LoginEnabled;
				App.Instance.Restart();
			}

			if ( onDone != null )
			{
				onDone();
			}
		}
		else
		{
			GooglePlayGames.PlayGamesPlatform.Instance.Authenticate(delegate(bool authenticated)
				{
					Logger.InfoCh("social", "WolfSocial.InGameGoogleLogin.Authenticate -> " + authenticated);
					if ( authenticated )
					{
						Logger.InfoCh("social", "WolfSocial.InGameGoogleLogin.Authenticate login " + GetGooglePlayId());

						// In DevLogin mode the user chooses between turning DevLogin off and
						// restarting, or carrying on without using the sign-in.
						if ( DeviceSettings.DevLogin )
						{
							BasicDialog.Show(
								"Authenticated, but we're in dev login mode. So you can either disable dev login and restart the app to carry on like a normal user would, or just ignore the fact that we're logged in for now and carry on.", 
								new Dictionary<string, Action>()
								{
									{
										"Disable DevLogin",
										delegate()
										{
											// onDone runs before the restart in both the dialog
											// and the normal path.
											DeviceSettings.GooglePlayStatus = DeviceSettings.SocialStatus.LoginEnabled;
											DeviceSettings.DevLogin = false;
											if ( onDone != null )
											{
												onDone();
											}
											App.Instance.Restart();
										}
									},
									{
										"Just Forget It",
										delegate()
										{
											if ( onDone != null )
											{
												onDone();
											}
										}
									}
								});

							Logger.WarnCh("social", "WolfSocial.InGameGoogleLogin attempted as a DevLogin. This will probably not work because DevLogins bypass the google play authentication.");
						}
						else
						{
							DeviceSettings.GooglePlayStatus = DeviceSettings.SocialStatus.LoginEnabled;
							if ( onDone != null )
							{
								onDone();
							}
							App.Instance.Restart();
						}
					}
					else
					{
						// A failed in-game login sets Unknown rather than LoginDisabled, so
						// StartupTask still tries Google Play on the next launch.
						DeviceSettings.GooglePlayStatus = DeviceSettings.SocialStatus.Unknown;

						if ( onDone != null )
						{
							onDone();
						}
					}
				});
		}
	}

	public static void InGameGoogleLogout()
	{
		Logger.InfoCh("social", "WolfSocial.InGameGoogleLogout already authenticated=" + GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated);

		DeviceSettings.GooglePlayStatus = DeviceSettings.SocialStatus.LoginDisabled;
		// The stored login method falls back to WOLF_CINTA when it was Google Play.
		if ( DeviceSettings.AuthLoginBy == LoginBy.WOLF_GOOGLEPLAY )
		{
			DeviceSettings.AuthLoginBy = LoginBy.WOLF_CINTA;
		}

		// Signs out and restarts only when signed in; otherwise only the flags change.
		if ( GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated )
		{
			GooglePlayGames.PlayGamesPlatform.Instance.SignOut();
			App.Instance.Restart();
		}
	}

	public static void InGameGameCenterLogin(Action onDone = null)
	{
		Logger.InfoCh("social", "WolfSocial.InGameGameCenterLogin already authenticated=" + Social.localUser.authenticated);

		if ( Social.localUser.authenticated && !string.IsNullOrEmpty(GetGameCenterId()) )
		{
			if ( DeviceSettings.GameCenterStatus != DeviceSettings.SocialStatus.LoginEnabled )
			{
				DeviceSettings.GameCenterStatus = DeviceSettings.SocialStatus.LoginEnabled;
				App.Instance.Restart();
			}

			if ( onDone != null )
			{
				onDone();
			}
		}
		else
		{
			Social.localUser.Authenticate(delegate(bool authenticated)
			{
				Logger.InfoCh("social", "Social.localUser.Authenticate -> " + authenticated);
				if ( authenticated )
				{
					DeviceSettings.GameCenterStatus = DeviceSettings.SocialStatus.LoginEnabled;
					App.Instance.Restart();
				}
				else
				{
					// Failure sets Unknown, which does not block GetGameCenterId on a later
					// sign-in.
					DeviceSettings.GameCenterStatus = DeviceSettings.SocialStatus.Unknown;
				}

				if ( onDone != null )
				{
					onDone();
				}
			});
		}
	}

	public static void InGameGameCenterLogout()
	{
		Logger.InfoCh("social", "WolfSocial.InGameGameCenterLogout already authenticated=" + Social.localUser.authenticated);

		DeviceSettings.GameCenterStatus = DeviceSettings.SocialStatus.LoginDisabled;
		if ( DeviceSettings.AuthLoginBy == LoginBy.WOLF_GAMECENTER )
		{
			DeviceSettings.AuthLoginBy = LoginBy.WOLF_CINTA;
		}

		// No sign-out call is made; the disabled flag makes GetGameCenterId return null after the
		// restart.
		if ( Social.localUser.authenticated )
		{
			App.Instance.Restart();
		}
	}

	public static void InGameFacebookLogin(Action onDone = null)
	{
		if ( FB.IsLoggedIn && AccessToken.CurrentAccessToken != null && !string.IsNullOrEmpty(AccessToken.CurrentAccessToken.UserId) )
		{
			if ( DeviceSettings.FacebookStatus != DeviceSettings.SocialStatus.LoginEnabled )
			{
				DeviceSettings.FacebookStatus = DeviceSettings.SocialStatus.LoginEnabled;
				App.Instance.Restart();
			}

			if ( onDone != null )
			{
				onDone();
			}
		}
		else
		{
			FB.LogInWithReadPermissions(new string[]{}, delegate(ILoginResult res)
			{		
				if ( FB.IsLoggedIn )
				{
					DeviceSettings.FacebookStatus = DeviceSettings.SocialStatus.LoginEnabled;
					App.Instance.Restart();
				}
				else
				{
					// Failure sets LoginDisabled, unlike the Unknown used by the Google and Game
					// Center in-game logins, so StartupTask then skips Facebook.
					DeviceSettings.FacebookStatus = DeviceSettings.SocialStatus.LoginDisabled;
				}

				if (onDone != null)
				{
					onDone();
				}
			});
		}
	}

	public static void InGameFacebookLogout()
	{
		// Only the flag changes and no Facebook logout is made; GetFacebookId returns null
		// afterwards because it needs LoginEnabled.
		DeviceSettings.FacebookStatus = DeviceSettings.SocialStatus.LoginDisabled;
	}

	public static void AwardAchievement(QuestTemplate template)
	{
		if ( template == null )
		{
			return;
		}

		// Goes to Google Play Games only, using the variant that reports without first loading the
		// achievement descriptions.
		AwardSocialAchievementBlindly(GooglePlayGames.PlayGamesPlatform.Instance, template.googlePlayId.Resolve(), template.id);
	}


	/// <summary>
	/// Loads the platform's achievement descriptions and reports only when apiAchievementId is
	/// among them; otherwise it logs a warning.
	/// </summary>
	private static void AwardSocialAchievement(UnityEngine.SocialPlatforms.ISocialPlatform api, string apiAchievementId, string templateId)
	{
		if ( !api.localUser.authenticated || string.IsNullOrEmpty(apiAchievementId) )
		{
			return;
		}

		api.LoadAchievementDescriptions(delegate(UnityEngine.SocialPlatforms.IAchievementDescription[] achievements)
		{
			foreach ( UnityEngine.SocialPlatforms.IAchievementDescription achievement in achievements )
			{
				if ( achievement.id == apiAchievementId )
				{
					Logger.InfoCh("social", "Achievement " + apiAchievementId + " " + templateId + " awarding");

					// 100 reports the achievement as fully complete.
					api.ReportProgress(apiAchievementId, 100, delegate(bool res)
					{
						Logger.InfoCh("social", "Achievement " + apiAchievementId + " " + templateId + " incremented: " + res);
					});
					return;
				}
			}
			Logger.WarnCh("social", "Achievement " + templateId + " " + apiAchievementId + " not found");
		});
	}


	/// <summary>
	/// Same guard as the described variant, but reports straight away, so an unknown id shows up
	/// only in the callback's result.
	/// </summary>
	private static void AwardSocialAchievementBlindly(UnityEngine.SocialPlatforms.ISocialPlatform api, string apiAchievementId, string templateId)
	{
		if ( !api.localUser.authenticated || string.IsNullOrEmpty(apiAchievementId) )
		{
			return;
		}

		Logger.InfoCh("social", "Achievement " + apiAchievementId + " " + templateId + " awarding");
		api.ReportProgress(apiAchievementId, 100, delegate(bool res)
		{
			Logger.InfoCh("social", "Achievement " + apiAchievementId + " " + templateId + " incremented: " + res);
		});
	}
}
