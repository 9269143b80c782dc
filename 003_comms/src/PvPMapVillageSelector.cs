/*
 * Shows a PvP map village as completed, available or unavailable, either by snapping the three
 * state objects or by cross-fading them over FIRE_DURATION. A row of pips follows the state: full
 * alpha when completed, dimmed when unavailable, and for an animated available state they light up
 * one after another, opening the chest reward dialog when the sequence reaches chestTrigger.
 * SetPipPositions creates and places the pips before status changes use them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PvPMapVillageSelector : MonoBehaviour
{
	public enum Status
	{
		Completed,
		Available,
		Unavailable
	}

	public const float FIRE_DURATION = 0.5f;

	public ButtonSymbol Button;
	public GameObject Completed;
	public GameObject Available;
	public GameObject Unavailable;
	public ResourceAmountSymbol PremiumReward;
	public GameObject PipsParent;
	public UIWidget PipPrefab;
	public UITweener ClickTween;
	public ChestItem chest;
	[Tooltip("Open chest when total steps reach this number")]
	public int chestTrigger;
	public float RandomRangeUp = 100f;
	public float RandomRangeDown = 100f;

	private static Action<UIWidget, Vector3> bpt;

	private readonly List<UIWidget> pips = new List<UIWidget>();

	/// <summary>
	/// Returns the pip appearance coroutine only for an animated Available status; the status fade
	/// is not returned, so a caller waiting on the result does not wait for the 0.5 s fade.
	/// </summary>
	Coroutine SetStatus(Status status, bool animate)
	{
		if (animate)
		{
			StartCoroutine(SetStatusFade(status));
		}
		else
		{
			SetStatusNow(status);
		}
		Coroutine task = null;
		if (PipsParent)
		{
			switch (status)
			{
				case Status.Completed:
					task = SetPipsActive(false);
					break;
				case Status.Available:
					task = SetPipsActive(animate);
					break;
				case Status.Unavailable:
					PipsParent.SetActive(true);
					foreach (var pip in pips)
					{
						SetPipAlpha(pip, 0.25f);
					}
					break;
			}
		}
		var label = GetComponent<LabelSymbol>();
		if (label != null)
		{
			label.SetText(status.ToString());
		}
		return task;
	}

	GameObject GetByStatus(Status status)
	{
		switch (status)
		{
			case Status.Available: return Available;
			case Status.Completed: return Completed;
			case Status.Unavailable: return Unavailable;
		}
		return null;
	}

	IEnumerator SetStatusFade(Status status)
	{
		var newObj = GetByStatus(status);
		if (newObj)
		{
			newObj.SetActive(true);
		}
		// All three groups are tweened so the new state fades in while the others fade out;
		// SetStatusNow then fixes the final alpha and active flags.
		foreach (var c in Completed.GetComponentsInChildren<UIWidget>())
		{
			TweenAlpha.Begin(c.gameObject, FIRE_DURATION, status == Status.Completed ? 1f : 0f);
		}
		foreach (var c in Available.GetComponentsInChildren<UIWidget>())
		{
			TweenAlpha.Begin(c.gameObject, FIRE_DURATION, status == Status.Available ? 1f : 0f);
		}
		foreach (var c in Unavailable.GetComponentsInChildren<UIWidget>())
		{
			TweenAlpha.Begin(c.gameObject, FIRE_DURATION, status == Status.Unavailable ? 1f : 0f);
		}
		yield return new WaitForSeconds(FIRE_DURATION);
		SetStatusNow(status);
	}

	void SetStatusNow(Status status)
	{
		// Includes inactive children so widgets in hidden groups are reset too.
		foreach (var c in Completed.GetComponentsInChildren<UIWidget>(true))
		{
			c.alpha = (status == Status.Completed ? 1f : 0f);
		}
		foreach (var c in Available.GetComponentsInChildren<UIWidget>(true))
		{
			c.alpha = (status == Status.Available ? 1f : 0f);
		}
		foreach (var c in Unavailable.GetComponentsInChildren<UIWidget>(true))
		{
			c.alpha = (status == Status.Unavailable ? 1f : 0f);
		}

		Completed.SetActive(status == Status.Completed);
		Available.SetActive(status == Status.Available);
		Unavailable.SetActive(status == Status.Unavailable);
	}

	Coroutine SetPipsActive(bool animate)
	{
		PipsParent.SetActive(true);
		Coroutine task = null;
		if (animate)
		{
			task = StartCoroutine(AppearPipsTask());
		}
		else
		{
			foreach (var pip in pips)
			{
				SetPipAlpha(pip, 1f);
			}
		}
		return task;
	}

	void SetPipAlpha(UIWidget pip, float alpha)
	{
		pip.color = new Color(pip.color.r, pip.color.g, pip.color.b, alpha);
	}

	public IEnumerator AppearPipsTask()
	{
		foreach (var pip in pips)
		{
			SetPipAlpha(pip, 0.25f);
		}
		// Example: five pips with chestTrigger 2 light up at 0.15 s intervals, and the chest
		// dialog opens with the third pip, about 0.3 s in.
		for (int i = 0; i < pips.Count; i++)
		{
			var pip = pips[i];
			TweenAlpha.Begin(pip.gameObject, 0.15f, 1f);

			if (chest != null && i == chestTrigger && chest.Reward != null)
			{
				ChestDialog.Show(chest.Reward);
			}
			yield return new WaitForSeconds(0.15f);
			// Stops the loop once this component has been destroyed during the wait.
			if (!this)
			{
				break;
			}
		}
	}

	public void SetPipPositions(List<Vector3> pipPositions)
	{
		if (!PipsParent)
		{
			return;
		}
		// Existing pips are dimmed before ContentFill is given the new positions.
		foreach (var pip in pips)
		{
			SetPipAlpha(pip, 0.25f);
		}
		ContentFiller.ContentFill(PipsParent, PipPrefab, pips, pipPositions, delegate(UIWidget pipAnimation, Vector3 position)
			{
				pipAnimation.transform.position = position;
			});
	}
}
