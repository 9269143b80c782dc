/*
 * A slot that holds one UpgradePath and can preview another while a draggable spark hovers over
 * it. The preview spark, when set, takes priority over the assigned one for the portrait and the
 * count, while the cancel button follows only the assigned spark. A static field tracks the one
 * holder currently previewing, so moving between slots moves the highlight. Assigning Spark clears
 * the preview, refreshes the view and raises OnSparkChanged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using comms;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

public class TechniqueUpgradeSparkHolder : MonoBehaviour
{
	public TechniqueUpgradeDraggableSpark DraggableSpark;

	public GameObject HoveringHighlight;
	public GameObject SlotEmpty;

	public UILabel SparkCount;

	public GameObject CancelButton;

	public event Action OnSparkChanged;

	/// <summary>
	/// Shared by all holders, so at most one of them shows a hover preview at a time.
	/// </summary>
	private static TechniqueUpgradeSparkHolder currentlyHovered;

	private UpgradePath spark;
	private UpgradePath hoveringSpark;
	
	public UpgradePath Spark
	{
		get{return spark;}
		set
		{
			// ClearHover is static and clears the preview on whichever holder has it, so the new
			// value is not masked by a stale preview.
			ClearHover();
			spark = value;
			UpdatePortrait();
			UpdateCount();
			UpdateButton();

			if (OnSparkChanged != null)
			{
				OnSparkChanged();
			}
		}
	}

	public void Start()
	{
		UpdatePortrait();
		UpdateCount();
		UpdateButton();
	}

	public void CancelClicked()
	{
		Spark = null;
	}
	
	public void UpdateHovered(UpgradePath hoveredBy)
	{
		if (currentlyHovered != null && currentlyHovered != this)
		{
			currentlyHovered.SetHovered(null);
		}

		// Passing the same spark again leaves the highlight tween and currentlyHovered untouched.
		if (hoveringSpark != hoveredBy)
		{
			SetHovered(hoveredBy);
			currentlyHovered = this;
		}
	}
	
	public static void ClearHover()
	{
		if (currentlyHovered != null)
		{
			currentlyHovered.SetHovered(null);
			currentlyHovered = null;
		}
	}

	private void SetHovered(UpgradePath hoveredBy)
	{
		hoveringSpark = hoveredBy;

		if (hoveredBy != null)
		{
			TweenAlpha.Begin(HoveringHighlight, 0.1f, 1f);
		}
		else
		{
			TweenAlpha.Begin(HoveringHighlight, 0.1f, 0f);
		}

		UpdateCount();
		UpdatePortrait();
	}
	
	private void UpdatePortrait()
	{
		var spark = hoveringSpark ?? this.spark;

		BooleanSwitcher.SetSwitch(gameObject, spark != null);

		if (DraggableSpark != null)
		{
			DraggableSpark.Spark = spark;
		}

		// NOTE: Inverted from BooleanSwitcher
		GameObjectUtils.SetActiveIfExists(SlotEmpty, spark == null);
		GameObjectUtils.SetActiveIfExists(DraggableSpark, spark != null);
	}
	
	private void UpdateCount()
	{
		UpdateCount(GetCount ());
	}

	private void UpdateButton()
	{
		if (CancelButton != null)
		{
			CancelButton.SetActive(spark != null);
		}
	}

	/// <summary>
	/// Counts the preview spark first, so a handler reading it during a drag sees the previewed
	/// chunk size.
	/// </summary>
	public int GetCount()
	{
		return GetCount (hoveringSpark ?? spark);
	}
	
	private int GetCount(UpgradePath spark)
	{
		if (spark != null)
		{
			return spark.sparkChunkSize;
		}
		else
		{
			return 0;
		}
	}

	private void UpdateCount(int amount)
	{
		if(SparkCount)
		{
			if(amount > 0)
			{
				SparkCount.text = Lang.Tran("spark-quantity-short",
				                             new Dictionary<string, string> { { "Amount", amount.ToString() } }, "[Amount]");
			}
			else
			{
				SparkCount.text = string.Empty;
			}
		}
	}
}
