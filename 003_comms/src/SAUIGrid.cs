using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A widget that lays its items out in rows across its width: as many cells per row as fit, with
/// Padding between them, rows going down. Populate builds one item per content from a prefab,
/// reusing the items it built before.
/// </summary>
public class SAUIGrid : UIWidget
{
	public float Padding = 0f;

	private readonly List<Component> items = new List<Component>();

	/// <summary>
	/// One item per content, filled by fill. componentHandles (if given) is the list of items to
	/// reuse and receives the result; otherwise the grid keeps its own list.
	/// </summary>
	public void Populate<TComponent, TData>(TComponent prefab, IEnumerable<TData> contents, Action<TComponent, TData> fill, IList<TComponent> componentHandles = null)
		where TComponent : Component
	{
		if (componentHandles == null)
		{
			List<TComponent> own = new List<TComponent>();
			foreach (Component item in items)
			{
				TComponent typed = item as TComponent;
				if (typed != null)
				{
					own.Add(typed);
				}
				else if (item != null)
				{
					Destroy(item.gameObject);
				}
			}
			componentHandles = own;
		}

		ContentFiller.ContentFill(gameObject, prefab, componentHandles, contents, fill);

		items.Clear();
		foreach (TComponent handle in componentHandles)
		{
			items.Add(handle);
		}
		Reposition();
	}

	/// <summary>Places the active items in rows, in order, each cell the size of the first item.</summary>
	public void Reposition()
	{
		List<Transform> shown = new List<Transform>();
		foreach (Component item in items)
		{
			if (item != null && item.gameObject.activeSelf)
			{
				shown.Add(item.transform);
			}
		}
		if (shown.Count == 0)
		{
			return;
		}

		UIWidget first = shown[0].GetComponent<UIWidget>();
		float cellWidth = first ? first.width : 0f;
		float cellHeight = first ? first.height : 0f;
		int perRow = cellWidth + Padding > 0f ? Mathf.Max(1, Mathf.FloorToInt((width + Padding) / (cellWidth + Padding))) : shown.Count;

		for (int i = 0; i < shown.Count; i++)
		{
			int column = i % perRow;
			int row = i / perRow;
			shown[i].localPosition = new Vector3(column * (cellWidth + Padding), -row * (cellHeight + Padding), 0f);
		}
	}
}
