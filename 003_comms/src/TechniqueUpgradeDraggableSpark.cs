/*
 * A draggable portrait for one UpgradePath that is dropped onto TechniqueUpgradeSparkHolder slots.
 * Dragging dims the portrait and enlarges the item. Each move looks for a holder above the touched
 * object and lets it preview this spark, or clears any preview when none is found. Release assigns
 * the spark to a holder above the drop surface and restores alpha, scale and hover.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class TechniqueUpgradeDraggableSpark : UIDragDropItem
{
	private const float TargetScale = 1.05f;

	public PortraitPanelSymbol Portrait;
	public UILabel CountLabel;
	
	public GameObject InvalidOverlay;
	
	private UpgradePath _spark;
	private int quantity = 0;
	
	public UpgradePath Spark
	{
		get{return _spark;}
		set
		{
			_spark = value;
			// The portrait always shows the level 1 troop of the path.
			Portrait.SetTemplate(TroopUtils.GetTroopLevel(_spark, 1),false);
			UpdateCount();
		}
	}
	
	public void SetQuantity(int quant)
	{
		quantity = quant;
		UpdateCount();
	}
	
	private void UpdateCount()
	{
		if(CountLabel != null)
		{
			// Example: quantity 3 and sparkChunkSize 1000 fill the fallback "[quantity] x
			// [chunks]" after each number goes through AddCommasToNumber; a zero quantity or no
			// spark empties the label.
			if(quantity > 0 && _spark != null)
			{
				CountLabel.text = Lang.Tran("spark-chunk-quantity",
				                            new System.Collections.Generic.Dictionary<string, string>
				                            {
					{ "chunks", StringUtils.AddCommasToNumber(_spark.sparkChunkSize) },
					{ "quantity", StringUtils.AddCommasToNumber(quantity) }
				},"[quantity] x [chunks]");
			}
			else
			{
				CountLabel.text = string.Empty;
			}
		}
	}


	protected override void OnDragDropStart ()
	{
		base.OnDragDropStart ();

		TweenAlpha.Begin(Portrait.gameObject, 0.1f, 0.5f);
		TweenScale.Begin(gameObject, 0.1f, new Vector3(TargetScale, TargetScale, 1.0f));
	}

	protected override void OnDragDropMove (Vector2 delta)
	{
		base.OnDragDropMove (delta);

		TechniqueUpgradeSparkHolder holder = null;
		var hoveredObject = UICamera.currentTouch.current;
		if (hoveredObject != null)
		{
			// GetComponentInParent also searches parents, so child widgets of a slot count as the
			// slot.
			holder = hoveredObject.GetComponentInParent<TechniqueUpgradeSparkHolder>();
			if (holder != null)
			{
				holder.UpdateHovered(Spark);
			}
		}

		if (holder == null)
		{
			TechniqueUpgradeSparkHolder.ClearHover();
		}
	}

	protected override void OnDragDropRelease (GameObject surface)
	{
		base.OnDragDropRelease (surface);

		TechniqueUpgradeSparkHolder holder = null;
		if (surface != null)
		{
			holder = surface.GetComponentInParent<TechniqueUpgradeSparkHolder>();
			if (holder != null)
			{
				holder.Spark = Spark;
			}
		}

		TweenAlpha.Begin(Portrait.gameObject, 0.1f, 1.0f);
		TweenScale.Begin(gameObject, 0.1f, Vector3.one);
		TechniqueUpgradeSparkHolder.ClearHover();
	}
	
}
