/*
 * Connects the game to the running Android activity through Unity's Java interop. A lazily created
 * singleton holds that activity and forwards calls for the country code, push registration, local
 * notifications and start parameters. Reaching it through Instance binds the activity on first
 * use. When no activity is bound, each wrapper returns null, nothing or an empty result. Push ids
 * that come back are passed to the device-registration command and to analytics.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;
using UnityEngine;
using com.torvinex.wolf.config;


public class PluginListener : MonoBehaviour
{
	private static PluginListener _instance;
	public static PluginListener Instance
	{
		get
		{
			EnsureInit();
			return _instance;
		}
	}

	/// <summary>
	/// Only runs setup while no instance is cached, so Instance can call it on every access
	/// cheaply.
	/// </summary>
	public static void EnsureInit()
	{
		if (_instance == null)
		{
			_instance = AppUtils.GetOrCreateStaticGameObject<PluginListener>("PluginListener");
			_instance.init();
		}
	}

	private string startParams;

	public AndroidJavaObject plugin;

	public void init()
	{
		if (plugin == null)
		{
			// get the current activity
			AndroidJavaClass jClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			// UnityPlayer.currentActivity is the live Android activity; every wrapper below calls
			// its Java methods by name.
			plugin = jClass.GetStatic<AndroidJavaObject>("currentActivity");
		}
	}

	public string GetCountryCode()
	{
		if(plugin == null)
			return null;

		try
		{
			return plugin.Call<string>("getCountryCode");
		}
		catch(Exception e)
		{
			Logger.ErrorCh("plugins", "GetCountryCode failed " + e.Message + "\n" + e.StackTrace);
		}

		return null;
	}

	public void RegisterForPush()
	{
		if (plugin == null)
			return;

		Logger.Debug("plugins", "registering for push");

		try
		{
			plugin.Call("registerForPush");
		}
		catch (Exception e)
		{
			Logger.ErrorCh("plugins", "Register push failed " + e.Message + "\n" + e.StackTrace);
		}
	}

	public void ScheduleNotification(long timestamp, string title, string subtitle, string icon, string ticker, string bigTitle, string bigLargeIcon, string bigImage, NotificationActionTO defaultAction, IEnumerable<NotificationActionTO> actions)
	{
		if (plugin == null)
			return;

		// Actions are sent as JSON text, with null kept as null, so the Java call receives only
		// primitives and strings.
		string actionsJson = actions == null ? null : JsonWriter.Serialize(actions);
		string defaultActionJson = defaultAction == null ? null : JsonWriter.Serialize(defaultAction);

		plugin.Call(
			"scheduleLocalNotification",
			timestamp,
			title,
			subtitle,
			icon,
			ticker,
			bigTitle,
			bigLargeIcon,
			bigImage,
			defaultActionJson,
			actionsJson);
	}

	public void ClearLocalNotifications()
	{
		if (plugin == null)
			return;

		plugin.Call("cancelAllLocalNotifications");
	}

	public void PushRegistered(string registrationId)
	{
		Logger.Debug("plugins", "received push id: " + registrationId);
		comms.RegisterDeviceCommand.CreateAndEnqueue(registrationId);
		Analytics.RegisterDeviceToken(registrationId);
	}

	/// <summary>
	/// Copies the Java list of name/value objects into a dictionary, and a repeated name overwrites
	/// the earlier value. Any failure, including an unbound activity, is logged and returns the
	/// entries read so far, possibly none.
	/// </summary>
	public Dictionary<string, string> SyncStartParams()
	{
		var ret = new Dictionary<string, string>();
		try
		{
			AndroidJavaObject paramsArrayList = plugin.Call<AndroidJavaObject>("syncStartParams");
			for (int i = 0; i < paramsArrayList.Call<int>("size"); ++i)
			{
				AndroidJavaObject param = paramsArrayList.Call<AndroidJavaObject>("get", i);
				ret[param.Get<string>("name")] = param.Get<string>("value");
			}
		}
		catch (Exception e)
		{
			Logger.ErrorCh("plugins", "failed getting start params", e.Message);
		}

		return ret;
	}
}
