/*
 * Fills a pooled table with one RoomPreview per given room and hands each preview its room; Awake
 * uses the table on this object when none is assigned.
 */
using System.Collections.Generic;

using UnityEngine;

using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class RoomNavigator : MonoBehaviour
{
	[SerializeField]
	private SAPooledUITable grid;
	[SerializeField]
	private RoomPreview roomPreviewPrefab;

	void Awake()
	{
		if (!grid)
			grid = GetComponent<SAPooledUITable>();
	}

	public void Setup(IList<SpaceshipRoom> rooms)
	{
		grid.Populate(roomPreviewPrefab, rooms,
			(RoomPreview preview, SpaceshipRoom room) => {
				preview.Setup(room);
			});
	}
}
