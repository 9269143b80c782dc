using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// Shows the speech bubbles troops say when a world event fires: one line is picked from the group
/// by its chance, as long as fewer bubbles than the UI config allows are up (and fewer than the
/// group's trigger allows for that trigger). A bubble goes away by itself after its duration.
/// </summary>
public class SpeechBubbleManager
{
	private class Shown
	{
		public SpeechBubble Bubble;
		public SpeechBubbleTriggerTemplate Trigger;
	}

	private readonly List<Shown> shown = new List<Shown>();

	public SpeechBubble TryShow(SpeechBubbleGroupTemplate group, Transform target)
	{
		if (group == null || target == null || group.speechBubbles.Count == 0)
		{
			return null;
		}

		shown.RemoveAll(s => s.Bubble == null);

		UIConfig uiConfig = Config.Shared.uiConfig;
		if (uiConfig.speechBubbleMax > 0 && shown.Count >= uiConfig.speechBubbleMax)
		{
			return null;
		}

		SpeechBubbleTriggerTemplate trigger = group.trigger;
		if (trigger != null && trigger.max > 0 && shown.FindAll(s => s.Trigger == trigger).Count >= trigger.max)
		{
			return null;
		}

		SpeechBubbleTemplate line = null;
		foreach (SpeechBubbleTemplate candidate in group.speechBubbles)
		{
			if (candidate != null && Random.value < candidate.chance)
			{
				line = candidate;
				break;
			}
		}
		if (line == null)
		{
			return null;
		}

		float duration = line.duration > 0f ? line.duration : uiConfig.speechBubbleDuration;
		SpeechBubble bubble = SpeechBubble.Show(target, Lang.Tran(line.text), duration);
		if (bubble == null)
		{
			return null;
		}

		shown.Add(new Shown { Bubble = bubble, Trigger = trigger });
		return bubble;
	}
}
