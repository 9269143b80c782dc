/*
 * Chest reward item that can be tapped or dragged. It passes NGUI drag-drop callbacks on as events
 * for its owner. On release it reports whether the drop surface holds a DraggableChestCollector.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;

public class DraggableChestItem : UIDragDropItem
{
	[SerializeField] private PortraitPanelSymbol portrait;
	[SerializeField] private bool isDraggable;

    public BaseRewardTO Item { get; private set; }
    
	public event Action<DraggableChestItem> OnClicked;
	public event Action<DraggableChestItem> OnDragStarted;
	public event Action<DraggableChestItem, bool> OnDragReleased;

	private void Awake()
	{
		// The component stays enabled only when isDraggable is set in the inspector.
		enabled = isDraggable;
	}

	public void Setup(BaseRewardTO item, int count)
    {
	    Item = item;
		portrait.SetTemplate(BaseReward.CreateAndPopulate(Config.Shared, item), count);
	}

	public void TriggerTapEvent()
	{
		if (OnClicked != null)
		{
			OnClicked(this);
		}
	}

	protected override void OnDragDropRelease(GameObject surface)
	{
		// Base handling runs first, then the event fires. A null surface counts as not collected.
		base.OnDragDropRelease(surface);
		if (OnDragReleased != null)
		{
			OnDragReleased(this,
				surface != null && surface.GetComponent<DraggableChestCollector>() != null);
		}
	}

	protected override void OnDragDropStart()
	{
		base.OnDragDropStart();
		if (OnDragStarted != null)
		{
			OnDragStarted(this);
		}
	}
}
