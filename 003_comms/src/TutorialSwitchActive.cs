/*
 * Shows or hides its GameObject by whether the profile has the player switch SwitchId, flipped
 * when Inverted is set, and follows later changes through the profile's SwitchesChanged event. It
 * subscribes only when the id is non-empty, a session and profile exist and the config knows the
 * switch. SetSwitchOverride, when assigned, replaces the built-in show, hide and fade handling.
 */
using System;
using UnityEngine;

public class TutorialSwitchActive : MonoBehaviour
{
	public Action<bool> SetSwitchOverride;
	
	public string SwitchId;
	public bool Inverted;
	
	public float AlphaTweenTime;

	bool hasSetBefore = false;
	bool wasActive = true;

	void Start()
	{
		if(!String.IsNullOrEmpty(SwitchId) && Session.Exists && Session.Instance.Profile != null &&
		   Config.Shared.GetPlayerSwitcheById(SwitchId) != null)
		{
			Session.Instance.Profile.Info.SwitchesChanged += HandleSwitchesChanged;
			UpdateSwitch();
		}
	}
	
	void OnDestroy()
	{
		// Removing a handler that was never added leaves the event unchanged, so this also runs
		// when Start did not subscribe.
		if(Session.Exists && Session.Instance.Profile != null)
		{
			Session.Instance.Profile.Info.SwitchesChanged -= HandleSwitchesChanged;
		}
	}
	
	void HandleSwitchesChanged()
	{
		UpdateSwitch();
	}

	void UpdateSwitch()
	{
		var isActive = Session.Instance.Profile.Info.HasSwitch(SwitchId);
		if (Inverted)
		{
			isActive = !isActive;
		}
		SetSwitch(isActive);
	}

	public void SetSwitch(bool shouldBeActive)
	{
		// The first call always goes through even if it matches wasActive, and it never fades
		// because hadSetBefore is still false.
		if (wasActive != shouldBeActive || !hasSetBefore)
		{
			wasActive = shouldBeActive;
			bool hadSetBefore = hasSetBefore;
			hasSetBefore = true;
			
			if(SetSwitchOverride != null)
			{
				SetSwitchOverride(shouldBeActive);
			}
			else if(AlphaTweenTime > 0 && hadSetBefore)
			{
				if (! gameObject.GetComponent<UIWidget>()) { gameObject.AddComponent<UIWidget>();}
				if(shouldBeActive)
				{
					gameObject.SetActive(true);
					// Fade in
					var tween = TweenAlpha.Begin(gameObject, AlphaTweenTime, 1.0f);
					tween.onFinished.Clear();
				}
				else
				{
					// Fade out
					var tween = TweenAlpha.Begin(gameObject, AlphaTweenTime, 0.0f);
					tween.SetOnFinished(() =>
					{
						gameObject.SetActive(false);
					});
				}
			}
			else
			{
				gameObject.SetActive(shouldBeActive);
			}
		}
	}
}
