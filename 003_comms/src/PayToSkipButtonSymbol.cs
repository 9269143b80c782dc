/*
 * Runs a countdown button. Until a server-time target passes it shows a premium-currency skip
 * cost, and a click raises PayToSkipClicked. Once the target passes, or the computed cost reaches
 * zero, it swaps two sets of objects and relabels the button. Setup stores the target, multiplier
 * and free-skip seconds and forces a full redraw. Update then recomputes every frame.
 */
using System;
using com.torvinex.wolf.config;
using UnityEngine;

[RequireComponent(typeof(ResourceAmountSymbol))]
[RequireComponent(typeof(ButtonSymbol))]
public class PayToSkipButtonSymbol : MonoBehaviour, Symbolic
{
	private ButtonSymbol button;

	private ResourceAmountSymbol resourceAmount;

	[UnityReferenceAttribute("langConfig", "Translation")]
	[SerializeField]
	private string finishKey = "button-finish";
	
	[UnityReferenceAttribute("langConfig", "Translation")]
	[SerializeField]
	private string skipForFreeKey = "skip-for-free";
	
	[SerializeField]
	[SymbolInternal]
	private GameObject[] countdownActiveObjects;
	
	[SerializeField]
	[SymbolInternal]
	private GameObject[] countdownFinishedObjects;
	
	private DateTime targetServerTime = DateTime.MinValue;
	
	private bool wasFinishedLastFrame;
	private bool wasFreeSkipLastFrame;

	private float multiplier;

	private int timeSkipFreeSecs;

	public event Action PayToSkipClicked;

	public event Action FinishClicked;

	private void Awake()
	{
		this.CacheComponentReferences();
	}

	/// <summary>
	/// Called from both Awake and Setup, so Setup works even if it runs first; the null checks make
	/// the lookup and the click hookup happen once.
	/// </summary>
	private void CacheComponentReferences()
	{
		if (!this.button)
		{
			this.button = base.GetComponent<ButtonSymbol>();
			this.button.ResetOnClick(this.HandleClick);
		}

		if (!this.resourceAmount)
		{
			this.resourceAmount = base.GetComponent<ResourceAmountSymbol>();
		}
	}

	public void Setup(DateTime targetServerTime, float multiplier = 1, int timeSkipFreeSecs = -1)
	{
		this.CacheComponentReferences();
		
		this.targetServerTime = targetServerTime;
		this.multiplier = multiplier;
		this.timeSkipFreeSecs = timeSkipFreeSecs;
		this.UpdateTime(true);
	}

	private void Update()
	{
		this.UpdateTime(false);
	}

	private void UpdateTime(bool forceSetup)
	{
		TimeSpan timeSpan = this.targetServerTime - ServerTime.Instance.GetCurrentTime();
		// The countdown counts as finished only once the remaining time is negative; exactly zero
		// is still running.
		bool finished = timeSpan < TimeSpan.Zero;

		// multiplier and timeSkipFreeSecs are passed straight to TimeCost, with Setup's defaults
		// of 1 and -1.
		int skipCost = TimeCost.GetAdjustedCostForTime(timeSpan, multiplier, this.timeSkipFreeSecs);
		bool freeSkip = skipCost == 0;

		// forceSetup is needed because the stored flags start false and may already match the real
		// state, which would leave the objects and label unset.
		if (forceSetup || finished != this.wasFinishedLastFrame || freeSkip != this.wasFreeSkipLastFrame)
		{
			if (this.countdownActiveObjects != null)
			{
				foreach (GameObject gameObject in this.countdownActiveObjects)
				{
					GameObjectUtils.SetActiveIfExists(gameObject, !finished && !freeSkip);
				}
			}

			if (this.countdownFinishedObjects != null)
			{
				foreach (GameObject gameObject in this.countdownFinishedObjects)
				{
					GameObjectUtils.SetActiveIfExists(gameObject, finished || freeSkip);
				}
			}

			this.button.SetText(Lang.Tran(freeSkip ? skipForFreeKey : finishKey, null), 1);

			this.wasFinishedLastFrame = finished;
			this.wasFreeSkipLastFrame = freeSkip;
		}

		// The cost display is refreshed every frame, but only while the skip still costs
		// something.
		if (!finished && !freeSkip)
		{
			this.resourceAmount.SetType(ResourceType.Premium);
			this.resourceAmount.SetAmount(skipCost,false);
		}
	}

	private void HandleClick(ButtonSymbol obj)
	{
		// Routes on the state from the latest update, so a free skip before the target passes
		// still raises PayToSkipClicked.
		if (this.wasFinishedLastFrame)
		{
			if (this.FinishClicked != null)
			{
				this.FinishClicked();
			}
		}
		else if (this.PayToSkipClicked != null)
		{
			this.PayToSkipClicked();
		}
	}
}
