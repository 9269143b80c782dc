using System.Collections.Generic;
using com.torvinex.wolf.config;

/// <summary>
/// Steps through a list of actions one at a time. Next moves to the following action and hands it
/// to the runner; the handler calls Next again when the action is done (at once, or when a prompt
/// is tapped, a wait is over ...). After the last action the sequence has Ended.
/// </summary>
public class ActionSequence
{
	private readonly BaseActionsRunner runner;
	private readonly IEnumerator<BaseAction> actions;

	public BaseAction Current { get; private set; }

	public bool Ended { get; private set; }

	public ActionSequence(BaseActionsRunner runner, IEnumerator<BaseAction> actions)
	{
		this.runner = runner;
		this.actions = actions;
	}

	public void Next()
	{
		if (Ended)
		{
			return;
		}

		while (actions.MoveNext())
		{
			Current = actions.Current;
			if (Current != null)
			{
				runner.Handle(this);
				return;
			}
		}

		Current = null;
		Ended = true;
	}

	public override string ToString()
	{
		return "[ActionSequence " + (Ended ? "ended" : (Current != null ? Current.GetType().Name : "not started")) + "]";
	}
}
