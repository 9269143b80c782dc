/*
 * Runs a coroutine-style IEnumerator for one TileEntity, stepping it once per Tick and turning
 * yielded values into child tasks that must end before the enumerator advances again. Numbers
 * become timed waits, enumerators become nested tasks, and a yielded TileTask is waited on. A task
 * ends when its enumerator finishes, Stop is called or its entity is removed.
 */
using System;
using UnityEngine;
using System.Collections;

public class TileTask
{
	// Is paused while the entity is busy
	public Boolean PauseWhenBusy;

	public TileEntity Entity { get; private set; }
	public Boolean Ended { get; private set; }
	public object Parent { get; private set; }

	private IEnumerator Enumerator;
	private TileTask Child;

	public TileTask(TileEntity entity, IEnumerator enumerator, object parent)
	{
		Entity = entity;
		Enumerator = enumerator;
		Parent = parent;
	}

	public Boolean Tick()
	{
		// Ended stays true once set, so a removed entity ends the task for good, even if later
		// ticks find it otherwise ready.
		Ended = Ended || Entity.IsRemoved;
		
		if (!Ended && (!PauseWhenBusy || !Entity.Status.Busy))
		{
			// The Child may have terminated itself for any reason
			if (Child != null)
			{
				// A yielded TileTask whose Parent is another owner, such as the tasks runner, is
				// only waited on here and never ticked by this task.
				if (Child.Parent == this && !Child.Ended)
				{
					Child.Tick();
				}
				if (Child.Ended)
				{
					Child = null;
				}
			}
			
			if (Child == null)
			{
				// A null yield, or an unsupported one that only logs, leaves Child null, so the
				// enumerator resumes on the next tick.
				Boolean next = Enumerator.MoveNext();
				if (next)
				{
					object current = Enumerator.Current;
					if (current != null)
					{
						if (current is Single)
						{
							Child = new TileTask(Entity, Wait((Single)current), this);
						}
						else if (current is Double)
						{
							Child = new TileTask(Entity, Wait((Single)(Double)current), this);
						}
						else if (current is Int32)
						{
							// The Int32 converts to Single, so yielding 2 waits two seconds.
							Child = new TileTask(Entity, Wait((Int32)current), this);
						}
						else if (current is IEnumerator)
						{
							Child = new TileTask(Entity, (IEnumerator)current, this);
						}
						else if (current is TileTask)
						{
							Child = (TileTask)current;
						}
						else
						{
							// WaitForEndOfFrame and WaitForFixedTime are both unsupported
							Logger.ErrorCh("tileworld", 20, "Unsupported TileTask yield return type " + current + " (" + current.GetType().Name + ")");
						}
					}
				}
				else
				{
					Ended = true;
				}
			}
		}

		return Ended;
	}

	private IEnumerator Wait(Single seconds)
	{
		while (seconds > 0)
		{
			// Counts down by the world tick delta. With 0.5 seconds and a 0.2 delta it yields at
			// 0.3, 0.1 and -0.1, then finishes on the fourth step.
			seconds -= Entity.World.TickDeltaTime;
			yield return null;
		}
	}
	
	public void Stop()
	{
		Ended = true;
	}
}
