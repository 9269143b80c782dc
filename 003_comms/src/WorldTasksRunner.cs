/*
 * Ticks every TileTask started through Start once per world tick, then drops the ended ones.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WorldTasksRunner : TileWorldComponent
{
	private readonly List<TileTask> Tasks = new List<TileTask>();

	public WorldTasksRunner()
	{
	}
	
	public TileTask Start(TileEntity entity, IEnumerator enumerator)
	{
		var task = new TileTask(entity, enumerator, this);
		Tasks.Add(task);
		return task;
	}

	public override void Tick(float deltaTime)
	{
		base.Tick(deltaTime);

		// Ticking a copy lets tasks call Start mid-tick. New tasks first run next tick.
		new List<TileTask>(Tasks).ForEach(t => t.Tick());
		Tasks.RemoveAll(t => t.Ended);
	}
}
