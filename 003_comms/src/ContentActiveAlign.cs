/*
 * Lines up the active children evenly along one axis, centred on the midpoint of all children.
 * Start records that midpoint and the spacing between the first two children. Update rebuilds the
 * list of active children each frame and repositions them only when that list changes.
 */
using System.Collections.Generic;
using UnityEngine;

public class ContentActiveAlign : MonoBehaviour
{
	public List<Transform> children;

	public bool Vertical;

	private Vector3 mid;
	private float size;
	private List<Transform> visibleChildren = new List<Transform> ();
	
	void Start ()
	{
		if (children == null) {
			return;
		}

		children.RemoveAll (delegate(Transform c) {
			return c == null;
		});

		// With fewer than two children, mid and size stay zero, so Update stacks the visible
		// children at the origin.
		if (children.Count < 2) {
			return;
		}

		mid = Vector3.zero;

		foreach (Transform t in children) {
			if (!t) {
				continue;
			}

			mid += t.localPosition;
		}

		mid /= children.Count;

		if (Vertical) {
			size = Mathf.Abs (children [0].localPosition.y - children [1].localPosition.y);
		} else {
			size = Mathf.Abs (children [0].localPosition.x - children [1].localPosition.x);
		}
	}

	void Update ()
	{
		if (children == null) {
			return;
		}
			
		int index = 0;
		bool changed = false;

		for (int i = 0, c = children.Count; i < c; i++) {
			Transform child = children [i];

			if (child && child.gameObject.activeSelf) {
				if (index < visibleChildren.Count) {
					if (child != visibleChildren [index]) {
						visibleChildren [index] = child;
						changed = true;
					}
				} else {
					visibleChildren.Add (child);
					changed = true;
				}

				index++;
			}
		}

		// A shorter visible count also triggers a relayout, and the extra entries are dropped
		// from visibleChildren before positioning.
		if (changed || index != visibleChildren.Count) {
			visibleChildren.RemoveRange (index, visibleChildren.Count - index);
			// Example: size 100 with three visible children gives offset 100. Horizontally they
			// land at mid.x -100, 0 and +100; vertically at +100, 0 and -100, so list order runs
			// top to bottom.
			float offset = size * (visibleChildren.Count - 1) * 0.5f;

			for (int i = 0, c = visibleChildren.Count; i < c; i++) {
				Transform child = visibleChildren [i];
				if (Vertical) {
					child.localPosition = mid + new Vector3 (0f, offset);
					offset -= size;
				} else {
					child.localPosition = mid - new Vector3 (offset, 0f);
					offset -= size;
				}
			}
		}
	}
}
