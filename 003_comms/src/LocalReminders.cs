/*
 * Rebuilds the device's scheduled local notifications from the player profile and the notification
 * templates in shared config. Invalidate only sets a flag; the next Update calls Validate, which
 * clears every pending local notification and then schedules building completions, a stone-refill
 * notice, recurring reminders and fixed-time reminders. Templates are filtered by their
 * requirement predicate and the player's notification preferences, and one is picked at random per
 * group. Text is localised with player and alliance names, and times go to the plugin as UTC
 * milliseconds, with LocalReminderData carrying each notification between these steps.
 */
using JsonFx.Json;
using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;
using System.Linq;

public class LocalReminders : ISessionManaged
{
	private const string CH = "plugins";

	private Session session;
	/// <summary>
	/// Deferring to Update means several Invalidate calls in one frame cause only one rebuild.
	/// </summary>
	private bool invalidated = false;

	public LocalReminders( Session session )
	{
		this.session = session;
	}

	public void Update()
	{
		if ( invalidated )
		{
			Validate();
		}
	}

	public void Dispose()
	{

	}

	public void Invalidate()
	{
		Logger.DebugCh("notification", "Invalidate local reminders");
		invalidated = true;
	}

	public void Validate()
	{
		// Cleared first, so even the early return for a missing profile ends the pending rebuild
		// until the next Invalidate.
		invalidated = false;

		UserProfile profile = session.Profile;
		if ( profile == null )
		{
			return;
		}

		LoadTimeTracker.StartDebugRecord( "schdulereminders" );

		// Everything is scheduled again from scratch, so clearing first is what stops reminders
		// from piling up across rebuilds.
		ClearAllNotifications();

		SchduleBuildings( profile );
		SchduleStone( profile );
		SchduleReminders( profile );
		SchduleTimeReminders( profile );

		LoadTimeTracker.EndDebugRecord( "schdulereminders" );
	}

	/// <summary>
	/// Sends by default: it returns true when the preferences feature is off, there is no World,
	/// there is no disabled list, or the template has no preference, and returns false only when
	/// the template's preference is in the disabled list.
	/// </summary>
	private bool isEnabled( UserProfile profile, NotificationTemplate template )
	{
		if ( !ConfigUtils.Resolve( Config.Shared.feature.notificationPrefs ) ) // must be enabled
		{
			return true;
		}
		
		if ( profile.World == null )
		{
			return true;
		}
		
		if ( profile.snsPreferenceTO.disabledNotifications == null )
		{
			return true;
		}

		if ( template.preference == NotificationPref.NotificationPrefUnknown ) // 0 means pref doesn't exist , i.e. always send
		{
			return true;
		}

		return !( profile.snsPreferenceTO.disabledNotifications.Contains(template.preference));
	}


	private void SchduleBuildings( UserProfile profile )
	{
		if ( profile.World == null )
		{
			return; //disable for villagers mode
		}
		DateTime now = DateTime.Now; // finish time is in local time, no server time here
		// The delegate returns true on each path, including the early one for almost-finished
		// buildings.
		profile.World.Entities.ForEachTargetableBuilding( delegate( EntityBuilding building )
		{
			if ( building.UpgradeTarget != null )
			{
				TimeSpan remaining = building.GetTimeRemainingToFinish();
				if ( remaining.TotalSeconds < 1 ) // is finished, shouldn't happen
				{

					return true;
				}

				// A new construction and an upgrade use different template groups.
				NotificationTemplate template = FindRandomForType( building.BeingBuilt ? NotificationGroup.LocalBuildingComplete : NotificationGroup.LocalUpgradeComplete );

				if ( template != null && isEnabled( profile, template ) )
				{
					DateTime time = now.Add( remaining );

					string buildingname = EntityConfigUtils.GetName(building.Template);

					// Only item and level are filled here; CreateLocalised adds the player and
					// alliance keys.
					Dictionary<string, string> lang = new Dictionary<string, string>() { { "item", buildingname }, { "level", building.UpgradeTarget.level.ToString() } };
					LocalReminderData notification = CreateLocalised( template, time, lang );

					Schdule( notification );
				}
			}

			return true;

		} );
	}

	/// <summary>
	/// Works out when stones reach the cap: with 3 of 5 stones, the next harvest 30 s away and a
	/// 600 s recharge, it adds 600 s for each missing stone to get 30 + 2 × 600 = 1230 s, then
	/// schedules at local now plus that.
	/// </summary>
	void SchduleStone( UserProfile profile )
	{
		Resource stoneResource = Config.Shared.battleConfig.battleCost;
		// No configured battle cost, or a cost of zero or less, means there is nothing to notify
		// about.
		if ( stoneResource == null || stoneResource.amount <= 0 )
		{
			return;
		}

		int stoneResourceValue = profile.Resources.Get( stoneResource.type );

		int cap = profile.Resources.GetCap( stoneResource.type );
		if ( stoneResourceValue < cap ) // if we have full, dont notify, they won't be time specific anyway
		{
			NotificationTemplate template = FindRandomForType( NotificationGroup.LocalStonesFull );
			if ( template != null && isEnabled( profile, template ) )
			{
				// The offset is measured on server time and then applied to the local clock below.
				TimeSpan remainingToFill = profile.Records.stonesHarvestTime - ServerTime.Instance.GetCurrentTime();

				// The recharge seconds are cast to int, so any fraction of a second is dropped.
				TimeSpan recharge = new TimeSpan( 0 , 0, (int)Config.Globals.stoneRechargeTimeSeconds );

				while ( stoneResourceValue < cap )
				{
					stoneResourceValue ++;
					remainingToFill = remainingToFill.Add( recharge );
				}

				// With at least one missing stone a recharge is always added, so this only skips
				// when the harvest time lies far enough in the past.
				if ( remainingToFill.TotalSeconds > 0 )
				{
					DateTime time = DateTime.Now.Add( remainingToFill );

					Dictionary<string, string> lang = new Dictionary<string, string>() { { "stones", cap.ToString() } };
					LocalReminderData notification = CreateLocalised( template, time, lang );

					Schdule( notification, template.id );
				}
			}
		}
	}

	/// <summary>
	/// Groups recurring templates by scheduleMinutes and schedules one per distinct period: three
	/// templates at 1440 and one at 60 give two notifications, the first chosen at random from
	/// three.
	/// </summary>
	void SchduleReminders( UserProfile profile )
	{
		// gather all periodic notifications (gap period > 0), group them by gap period
		var sets = new Dictionary< float, List< NotificationTemplate > >();
		foreach ( NotificationTemplate template in Config.Shared.notifications )
		{
			float period = template.scheduleMinutes;
			if ( template.type == NotificationGroup.LocalRemindInMins && period > 0 && RequirementsMet( template ) )
			{
				if ( sets.ContainsKey( period ) )
				{
					sets[ period ].Add( template );
				}
				else
				{
					sets[ period ] = new List< NotificationTemplate >() { template };
				}
			}
		}

		// for each group, randomly pick one to schedule
		foreach ( List< NotificationTemplate > set in sets.Values )
		{
			// The integer Range excludes its upper bound, so the index runs from 0 to Count - 1.
			NotificationTemplate template = set[ UnityEngine.Random.Range( 0, set.Count ) ];
			DateTime time = DateTime.Now.AddMinutes( template.scheduleMinutes );

			// The preference check comes after the random pick, so a disabled pick schedules
			// nothing for its period even if other templates in the group are enabled.
			if ( isEnabled( profile, template ) )
			{
				LocalReminderData notification = CreateLocalised( template, time );
				Schdule( notification, template.id );
			}
		}
	}

	/// <summary>
	/// Same grouping as above, keyed on an absolute Unix time in seconds, and a pick whose time has
	/// already passed is dropped.
	/// </summary>
	void SchduleTimeReminders( UserProfile profile )
	{
		// gather all timed notifications (schedule time > 0), group them by schedule time
		var sets = new Dictionary< long, List< NotificationTemplate > >();
		foreach ( NotificationTemplate template in Config.Shared.notifications )
		{
			long scheduleTime = template.scheduleTime;
			if ( template.type == NotificationGroup.LocalRemindAtTime && scheduleTime > 0 && RequirementsMet( template ) )
			{
				if ( sets.ContainsKey( scheduleTime ) )
				{
					sets[ scheduleTime ].Add( template );
				}
				else
				{
					sets[ scheduleTime ] = new List< NotificationTemplate >() { template };
				}
			}
		}

		// for each group, randomly pick one to schedule
		foreach ( List< NotificationTemplate > set in sets.Values )
		{
			NotificationTemplate template = set[ UnityEngine.Random.Range( 0, set.Count ) ];
			DateTime time = DateUtils.UnixTimeStampSecondsToDateTime( template.scheduleTime );

			if ( isEnabled( profile, template ) && time > DateTime.Now )
			{
				LocalReminderData notification = CreateLocalised( template, time );
				Schdule( notification, template.id );
			}
		}
	}

	

	/// <summary>
	/// Returns null when no template of the group passes its requirements; the callers check for
	/// that.
	/// </summary>
	private NotificationTemplate FindRandomForType( NotificationGroup group )
	{
		List< NotificationTemplate > all = new List<NotificationTemplate>();

		foreach ( NotificationTemplate template in Config.Shared.notifications )
		{
			if ( template.type == group && RequirementsMet( template ) )
			{
				all.Add( template );
			}
		}

		int found = all.Count;
		if ( found > 0 )
		{
			return all[ UnityEngine.Random.Range( 0, found ) ];
		}

		return null;
	}

	private bool RequirementsMet( NotificationTemplate template )
	{
		if ( template == null )
		{
			return false;
		}
		
		if ( template.requirement != null )
		{
			// A predicate is built again on each call and evaluated against the session's
			// requirement context; a template with no requirement always passes.
			BasePredicate check = BasePredicate.Create( template.requirement );
			if ( !check.Evaluate( session.RequirementContext ) )
			{
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// Adds player, playername and, when the player is in an alliance, alliance to the caller's
	/// dictionary, so a passed dictionary is changed in place.
	/// </summary>
	private LocalReminderData CreateLocalised( NotificationTemplate template, DateTime time, Dictionary< string, string > lang = null )
	{
		if ( lang == null )
		{
			lang = new Dictionary<string, string>();
		}

		UserProfile profile = session.Profile;
		lang[ "player" ] = profile.Name;
		lang[ "playername" ] = profile.Name;
	
		if ( profile.InAlliance )
		{
			lang[ "alliance" ] = profile.Alliance.Name;
		}

		return new LocalReminderData()
		{
			time = time,
			title = Lang.Tran( template.title, lang ),
			subtitle = Lang.Tran( template.subtitle, lang ),
			tickerText = Lang.Tran( template.tickerText, lang ),
			iosText = Lang.Tran( template.iosText, lang ),
			image = ConfigUtils.Resolve( template.image ),

			bigImage = template.bigImage,
			bigTitle = Lang.Tran( template.bigTitle, lang ),
			bigLargeIcon = template.bigLargeIcon,

			actions = template.actions == null ? null : template.actions.Select( action => action.notificationActionTO ),
			defaultAction = template.defaultAction == null ? null : template.defaultAction.notificationActionTO,
		};
	}

	private void ClearAllNotifications()
	{
		Logger.InfoCh( CH, "Clear all local notifications @ " + DateTime.Now + "  (utc: " + DateTime.UtcNow + ")" );
		PluginListener.Instance.ClearLocalNotifications();
	}

	private void Schdule( LocalReminderData notification, string analyticValue = null )
	{
		// The log is written before the fallback below, so it shows the iosText as it came from
		// the template.
		Logger.InfoCh( CH, "Schedule local notification: @" +  notification.time + ": " + notification.iosText + " (utc: " + notification.time.ToUniversalTime() + ")" );

		// An empty iosText falls back to the ticker text.
		if ( String.IsNullOrEmpty( notification.iosText ) )
		{
			notification.iosText = notification.tickerText;
		}

		if ( !String.IsNullOrEmpty( analyticValue ) )
		{
			// When an analytic value is given and there is no default action, one is created so
			// the reminderAnalytic parameter has somewhere to go.
			if ( notification.defaultAction == null )
			{
				notification.defaultAction = new NotificationActionTO();
			} 
			notification.defaultAction.parameters.Add( new NotificationParameterTO() { name = "reminderAnalytic", value = analyticValue } );
		}

		// The plugin takes UTC Unix milliseconds, so the local DateTime is converted before
		// scheduling.
		DateTime utc = notification.time.ToUniversalTime();
		long time = DateUtils.DateTimeToUnixMSTimestamp( utc );

		PluginListener.Instance.ScheduleNotification( time,
				notification.title,
				notification.subtitle,
				notification.image,
				notification.tickerText,
				notification.bigTitle,
				notification.bigLargeIcon,
				notification.bigImage,
				notification.defaultAction,
				notification.actions );
	}
}

/// <summary>
/// Carries one notification from CreateLocalised to Schdule.
/// </summary>
public class LocalReminderData
{
	public string title;
	public string subtitle;
	public string tickerText;
	public string iosText;
	public string image;

	public string bigImage;
	public string bigTitle;
	public string bigLargeIcon;
	public DateTime time;

	public IEnumerable<NotificationActionTO> actions;

	public NotificationActionTO defaultAction;
}
