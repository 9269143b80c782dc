/*
 * Keeps a static registry that maps each channel name to the set of enabled ChannelHider
 * components naming it. Changed fires with the channel only when its set is created, on the first
 * enable, or emptied and removed, on the last disable. Set adds or destroys components on a
 * GameObject, leaving one hider for the channel when hiding and none when not. SetChannel moves an
 * enabled component from its old set to the new one.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;

public class ChannelHider : MonoBehaviour
{
	[SerializeField]
	string channel;

	internal static Dictionary<string, HashSet<ChannelHider>> Hiders = new Dictionary<string, HashSet<ChannelHider>>();

	public static event Action<string> Changed;

	public static void Set(GameObject go, string channel, bool shouldHide)
	{
		ChannelHider[] components = go.GetComponents<ChannelHider>();
		bool found = false;
		if (components != null)
		{
			foreach (ChannelHider hider in components)
			{
				// With two matching hiders and shouldHide true, the first is kept and the second
				// destroyed; with shouldHide false, both are destroyed.
				if (hider.channel == channel)
				{
					//delete all of them; only need one
					if (!shouldHide || found)
					{
						GameObject.Destroy(hider);
					}
					found = true;
				}
			}
		}
		if (!found && shouldHide)
		{
			ChannelHider newHider = go.AddComponent<ChannelHider>();
			newHider.SetChannel(channel);
		}
	}

	public void SetChannel(string newChannel)
	{
		if (newChannel != this.channel)
		{
			// Runs OnDisable and OnEnable by hand so this component leaves the old channel's set
			// and joins the new one, firing Changed for either channel whose set appears or
			// disappears.
			if(this.enabled)
				this.OnDisable();
			
			this.channel = newChannel;

			if (this.enabled)
				this.OnEnable();
		}

	}

	void OnEnable()
	{
		// A null or empty channel is never registered.
		if (!string.IsNullOrEmpty(channel))
		{
			HashSet<ChannelHider> hidersForChannel;
			if (!Hiders.TryGetValue(channel, out hidersForChannel))
			{
				hidersForChannel = new HashSet<ChannelHider>();
				Hiders.Add(channel, hidersForChannel);
				if (Changed != null)
				{
					Changed(channel);
				}
			}
			// Being a HashSet, a second add of the same component changes nothing.
			hidersForChannel.Add(this);
		}
	}

	void OnDisable()
	{
		if (!string.IsNullOrEmpty(channel))
		{
			HashSet<ChannelHider> hidersForChannel;
			if (Hiders.TryGetValue(channel, out hidersForChannel))
			{
				hidersForChannel.Remove(this);
				if (!hidersForChannel.Any())
				{
					Hiders.Remove(channel);
					if (Changed != null)
					{
						Changed(channel);
					}
				}
			}
			else
			{
				// Reached when disabling finds no set for the channel.
				Logger.Warn("No hider channel found " + channel, this);
			}
		}
	}
}
