using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scrolling table of cells built from a data list. Cell objects come from per-prefab pools and
/// go back to them when the table is repopulated or a cell leaves the scroll view's clip area, so
/// long lists only hold the cells in view (KeepInvisible keeps every cell instead). The table keeps
/// the list it was given and adds cells when the list grows, so a caller can append pages to it.
/// Cells are laid out in lines of CellsPerLine, top to bottom (Vertical) or left to right
/// (Horizontal), CellWidth x CellHeight apart plus Padding.
/// </summary>
public class SAPooledUITable : MonoBehaviour
{
	public enum Direction
	{
		Vertical,
		Horizontal
	}

	private interface ICellSource
	{
		int Count { get; }
		GameObject CreateCell(SAPooledUITable table, int index);
	}

	private class CellSource<T> : ICellSource
	{
		private readonly IList<T> items;
		private readonly Func<SAPooledUITable, T, int, GameObject> create;

		public CellSource(IList<T> items, Func<SAPooledUITable, T, int, GameObject> create)
		{
			this.items = items;
			this.create = create;
		}

		public int Count
		{
			get { return items != null ? items.Count : 0; }
		}

		public GameObject CreateCell(SAPooledUITable table, int index)
		{
			return create(table, items[index], index);
		}
	}

	private const float ScrollStrengthToSeconds = 4f;

	public Direction Arrangement = Direction.Vertical;
	public int CellsPerLine = 1;
	public float CellWidth = 100f;
	public float CellHeight = 100f;
	public float Padding = 0f;

	/// <summary>Keep every cell instantiated, also those outside the clip area.</summary>
	public bool KeepInvisible = false;

	/// <summary>Put a drag collider on the table, so a drag anywhere on it scrolls.</summary>
	public bool CreateDragCollider = false;

	[SerializeField]
	private UIScrollView scrollView;

	private ICellSource source;
	private readonly List<GameObject> cells = new List<GameObject>();
	private readonly Dictionary<GameObject, Stack<GameObject>> pools = new Dictionary<GameObject, Stack<GameObject>>();
	private readonly Dictionary<GameObject, Stack<GameObject>> poolOfInstance = new Dictionary<GameObject, Stack<GameObject>>();
	private readonly Stack<GameObject> blankPool = new Stack<GameObject>();
	private Vector3 origin;
	private bool originSet;

	public UIScrollView ScrollView
	{
		get
		{
			if (scrollView == null)
			{
				scrollView = GetComponentInParent<UIScrollView>();
			}
			return scrollView;
		}
	}

	/// <summary>The number of data items (cells in or out of view).</summary>
	public int NumberOfCells
	{
		get { return source != null ? source.Count : 0; }
	}

	/// <summary>The cell objects currently instantiated and shown, in data order.</summary>
	public IEnumerable<GameObject> VisibleCells
	{
		get
		{
			List<GameObject> visible = new List<GameObject>();
			foreach (GameObject cell in cells)
			{
				if (cell != null && cell.activeSelf)
				{
					visible.Add(cell);
				}
			}
			return visible;
		}
	}

	private void Awake()
	{
		SetOrigin();
	}

	private void SetOrigin()
	{
		if (!originSet)
		{
			origin = transform.localPosition;
			originSet = true;
		}
	}

	/// <summary>populateCell builds the cell object for an item (usually through GetPooledInstance).</summary>
	public void Populate<TData>(Func<SAPooledUITable, TData, int, GameObject> populateCell, IList<TData> items)
	{
		SetSource(new CellSource<TData>(items, populateCell));
	}

	public void Populate<TComponent, TData>(TComponent prefab, IList<TData> items, Action<TComponent, TData> populate)
		where TComponent : Component
	{
		Populate<TComponent, TData>(data => prefab, items, populate);
	}

	/// <summary>
	/// prefabFor picks the prefab per item; with no prefab the item gets a blank cell and populate
	/// is called with a null component.
	/// </summary>
	public void Populate<TComponent, TData>(Func<TData, TComponent> prefabFor, IList<TData> items, Action<TComponent, TData> populate)
		where TComponent : Component
	{
		SetSource(new CellSource<TData>(items, (table, data, index) =>
		{
			TComponent prefab = prefabFor(data);
			if (prefab == null)
			{
				if (populate != null)
				{
					populate(null, data);
				}
				return table.GetBlankCell();
			}
			TComponent cell = table.GetPooledInstance(prefab);
			if (populate != null)
			{
				populate(cell, data);
			}
			return cell.gameObject;
		}));
	}

	/// <summary>Cells that fill themselves: each cell's Populate gets its item.</summary>
	public void Populate<TComponent, TData>(TComponent prefab, IList<TData> items)
		where TComponent : Component, SATablePopulatable<TData>
	{
		Populate<TComponent, TData>(prefab, items, (cell, data) => cell.Populate(data));
	}

	/// <summary>
	/// A list of sections, each a header cell followed by its rows. populateRow gets the item, its
	/// section index and its index within the section.
	/// </summary>
	public void PopulateSections<TData>(IEnumerable<IEnumerable<TData>> sections,
		Func<SAPooledUITable, int, GameObject> populateHeader,
		Func<SAPooledUITable, TData, int, int, GameObject> populateRow)
	{
		List<Func<SAPooledUITable, GameObject>> entries = new List<Func<SAPooledUITable, GameObject>>();
		int sectionIndex = 0;
		foreach (IEnumerable<TData> section in sections)
		{
			int headerSection = sectionIndex;
			entries.Add(table => populateHeader(table, headerSection));
			int cellIndex = 0;
			foreach (TData item in section)
			{
				TData rowItem = item;
				int rowIndex = cellIndex;
				entries.Add(table => populateRow(table, rowItem, headerSection, rowIndex));
				cellIndex++;
			}
			sectionIndex++;
		}
		SetSource(new CellSource<Func<SAPooledUITable, GameObject>>(entries, (table, entry, index) => entry(table)));
	}

	/// <summary>Empties the table; the cells go back to their pools.</summary>
	public void RemoveAll()
	{
		source = null;
		ReleaseAllCells();
	}

	/// <summary>
	/// Moves the table so the cell at index sits where the first cell sits at rest. strength 0
	/// jumps; higher values tween faster.
	/// </summary>
	public void ScrollToIndex(int index, float strength)
	{
		SetOrigin();
		index = Mathf.Clamp(index, 0, Mathf.Max(0, NumberOfCells - 1));
		Vector3 target = origin - CellPosition(index);
		if (strength <= 0f)
		{
			transform.localPosition = target;
		}
		else
		{
			TweenPosition.Begin(gameObject, ScrollStrengthToSeconds / strength, target);
		}
	}

	public T GetPooledInstance<T>(T prefab) where T : Component
	{
		return GetPooledObject(prefab.gameObject).GetComponent<T>();
	}

	public T GetPooledInstance<T>(GameObject prefab) where T : Component
	{
		return GetPooledInstance<T>(prefab, 0);
	}

	/// <summary>A pooled instance of prefab; returns its componentIndex-th T (in itself or children).</summary>
	public T GetPooledInstance<T>(GameObject prefab, int componentIndex) where T : Component
	{
		GameObject instance = GetPooledObject(prefab);
		T[] components = instance.GetComponentsInChildren<T>();
		if (componentIndex < components.Length)
		{
			return components[componentIndex];
		}
		// Under a hidden table the search above finds nothing; the instance's own one is taken then.
		return componentIndex == 0 ? instance.GetComponentInChildren<T>() ?? instance.GetComponent<T>() : null;
	}

	/// <summary>An empty cell, for items that show nothing.</summary>
	public GameObject GetBlankCell()
	{
		GameObject blank = null;
		while (blank == null && blankPool.Count > 0)
		{
			blank = blankPool.Pop();
		}
		if (blank == null)
		{
			blank = NGUITools.AddChild(gameObject);
			blank.name = "Blank";
			poolOfInstance[blank] = blankPool;
		}
		blank.SetActive(true);
		return blank;
	}

	private GameObject GetPooledObject(GameObject prefab)
	{
		Stack<GameObject> pool;
		if (!pools.TryGetValue(prefab, out pool))
		{
			pool = new Stack<GameObject>();
			pools[prefab] = pool;
		}

		GameObject instance = null;
		while (instance == null && pool.Count > 0)
		{
			instance = pool.Pop();
		}
		if (instance == null)
		{
			instance = NGUITools.AddChild(gameObject, prefab);
			poolOfInstance[instance] = pool;
		}
		instance.SetActive(true);
		return instance;
	}

	private void Release(GameObject cell)
	{
		if (cell == null)
		{
			return;
		}
		Stack<GameObject> pool;
		if (poolOfInstance.TryGetValue(cell, out pool))
		{
			cell.SetActive(false);
			pool.Push(cell);
		}
		else
		{
			Destroy(cell);
		}
	}

	private void ReleaseAllCells()
	{
		foreach (GameObject cell in cells)
		{
			Release(cell);
		}
		cells.Clear();
	}

	private void SetSource(ICellSource newSource)
	{
		SetOrigin();
		ReleaseAllCells();
		source = newSource;
		UpdateDragCollider();
		Refresh();
	}

	private void Update()
	{
		if (source != null)
		{
			Refresh();
		}
	}

	/// <summary>Builds the cells that came into view or were added, and releases those out of view.</summary>
	private void Refresh()
	{
		int count = NumberOfCells;
		while (cells.Count > count)
		{
			Release(cells[cells.Count - 1]);
			cells.RemoveAt(cells.Count - 1);
		}

		for (int i = 0; i < count && source != null; i++)
		{
			if (i >= cells.Count)
			{
				cells.Add(null);
			}

			bool inView = IsInView(i);
			if (inView && cells[i] == null)
			{
				GameObject cell = source.CreateCell(this, i);
				if (cell != null)
				{
					if (cell.transform.parent != transform)
					{
						cell.transform.parent = transform;
					}
					cell.transform.localPosition = CellPosition(i);
				}
				if (i < cells.Count)
				{
					cells[i] = cell;
				}
			}
			else if (!inView && cells[i] != null)
			{
				Release(cells[i]);
				cells[i] = null;
			}
			count = NumberOfCells;
		}
	}

	private Vector3 CellPosition(int index)
	{
		int perLine = Mathf.Max(1, CellsPerLine);
		int line = index / perLine;
		int inLine = index % perLine;
		if (Arrangement == Direction.Vertical)
		{
			return new Vector3(inLine * (CellWidth + Padding), -line * (CellHeight + Padding), 0f);
		}
		return new Vector3(line * (CellWidth + Padding), -inLine * (CellHeight + Padding), 0f);
	}

	/// <summary>
	/// A cell is in view when it overlaps the scroll panel's clip area, with one cell of margin.
	/// Without a clipping panel every cell is in view.
	/// </summary>
	private bool IsInView(int index)
	{
		if (KeepInvisible || ScrollView == null)
		{
			return true;
		}
		UIPanel panel = ScrollView.GetComponent<UIPanel>();
		if (panel == null || !panel.hasClipping)
		{
			return true;
		}
		Vector4 clip = panel.finalClipRegion;
		Vector3 p = panel.transform.worldToLocalMatrix.MultiplyPoint(transform.TransformPoint(CellPosition(index)));
		return Mathf.Abs(p.x - clip.x) <= clip.z * 0.5f + CellWidth
			&& Mathf.Abs(p.y - clip.y) <= clip.w * 0.5f + CellHeight;
	}

	private void UpdateDragCollider()
	{
		BoxCollider dragCollider = GetComponent<BoxCollider>();
		if (CreateDragCollider && dragCollider == null)
		{
			dragCollider = gameObject.AddComponent<BoxCollider>();
			NGUITools.AddMissingComponent<UIDragScrollView>(gameObject);
		}
		if (dragCollider != null)
		{
			dragCollider.enabled = CreateDragCollider;
		}
	}
}
