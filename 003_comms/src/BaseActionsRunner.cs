using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;

/// <summary>
/// Runs action sequences: each action goes to the handler registered for its type (or a base
/// type of it). An action nobody handles is logged and skipped.
/// </summary>
public class BaseActionsRunner
{
	private readonly Dictionary<Type, Action<ActionSequence>> handlers = new Dictionary<Type, Action<ActionSequence>>();

	public void Register<T>(Action<ActionSequence> handler) where T : BaseAction
	{
		handlers[typeof(T)] = handler;
	}

	/// <summary>
	/// Starts the actions and returns their sequence; null for no list.
	/// </summary>
	public ActionSequence Run(IEnumerable<BaseAction> actions)
	{
		if (actions == null)
		{
			return null;
		}

		ActionSequence sequence = new ActionSequence(this, actions.GetEnumerator());
		sequence.Next();
		return sequence;
	}

	public void Handle(ActionSequence sequence)
	{
		BaseAction action = sequence.Current;
		for (Type type = action.GetType(); type != null; type = type.BaseType)
		{
			Action<ActionSequence> handler;
			if (handlers.TryGetValue(type, out handler))
			{
				Logger.InfoCh("actions", "Run action " + action.GetType().Name);
				handler(sequence);
				return;
			}
		}

		Logger.WarnCh("actions", "No handler for action " + action.GetType().Name);
		sequence.Next();
	}
}
