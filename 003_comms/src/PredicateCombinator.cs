using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;

/// <summary>
/// Combines predicates: And passes when all pass (also when there are none), Or when any passes,
/// Not when none passes. Made from a RequirementCombinator of the config, or with CreateAnd for
/// the requirement and the costs of an action.
/// <para>
/// Act works through the failing parts in order, each with its own way of meeting it (buying the
/// missing resources, pointing at the building to upgrade ...), stopping at the first the player
/// cancels; ActSuccess asks each part in turn (e.g. confirming a premium cost).
/// </para>
/// </summary>
public class PredicateCombinator : Predicate<RequirementCombinator>
{
	readonly RequirementOperator op;
	readonly List<BasePredicate> predicates = new List<BasePredicate>();

	public PredicateCombinator(RequirementCombinator requirement) : base(requirement)
	{
		op = requirement.Operator;
		foreach (var child in requirement.requirements)
		{
			Add(BasePredicate.Create(child));
		}
	}

	PredicateCombinator(RequirementOperator op, IEnumerable<BasePredicate> children) : base(null)
	{
		this.op = op;
		if (children != null)
		{
			foreach (var child in children)
			{
				Add(child);
			}
		}
	}

	public static PredicateCombinator CreateAnd(IEnumerable<BasePredicate> predicates)
	{
		return new PredicateCombinator(RequirementOperator.And, predicates);
	}

	public static PredicateCombinator CreateAnd(params BasePredicate[] predicates)
	{
		return new PredicateCombinator(RequirementOperator.And, predicates);
	}

	void Add(BasePredicate predicate)
	{
		if (predicate != null)
		{
			predicates.Add(predicate);
		}
	}

	public override bool Evaluate(RequirementContext context)
	{
		return Combine(p => p.Evaluate(context));
	}

	public override bool EvaluateIgnoring<REQ>(RequirementContext context)
	{
		return typeof(REQ) == GetType() || Combine(p => p.EvaluateIgnoring<REQ>(context));
	}

	bool Combine(Func<BasePredicate, bool> evaluate)
	{
		switch (op)
		{
			case RequirementOperator.Or:
				foreach (var predicate in predicates)
				{
					if (evaluate(predicate)) return true;
				}
				return false;
			case RequirementOperator.Not:
				foreach (var predicate in predicates)
				{
					if (evaluate(predicate)) return false;
				}
				return true;
			default:
				foreach (var predicate in predicates)
				{
					if (!evaluate(predicate)) return false;
				}
				return true;
		}
	}

	/// <summary>
	/// The config's failText when it has one, else the message of the first failing part (Not has
	/// no part to ask).
	/// </summary>
	public override string GetShortMessage(RequirementContext context)
	{
		if (template != null && !string.IsNullOrEmpty(template.failText))
		{
			return Lang.Tran(template.failText);
		}
		if (op != RequirementOperator.Not)
		{
			foreach (var predicate in predicates)
			{
				if (!predicate.Evaluate(context))
				{
					return predicate.GetShortMessage(context);
				}
			}
		}
		return null;
	}

	/// <summary>
	/// The messages of every failing part, or the failText.
	/// </summary>
	public override string[] GetShortMessages(RequirementContext context)
	{
		if ((template != null && !string.IsNullOrEmpty(template.failText)) || op == RequirementOperator.Not)
		{
			return base.GetShortMessages(context);
		}
		var messages = new List<string>();
		foreach (var predicate in predicates)
		{
			if (!predicate.Evaluate(context))
			{
				var partMessages = predicate.GetShortMessages(context);
				if (partMessages != null)
				{
					messages.AddRange(partMessages);
				}
			}
		}
		return messages.Count > 0 ? messages.ToArray() : null;
	}

	public override void Act(RequirementContext context, Action<RequirementActionResult> callback)
	{
		if (op == RequirementOperator.Not || predicates.Count == 0)
		{
			base.Act(context, callback);
			return;
		}
		if (op == RequirementOperator.Or)
		{
			// Any part will do: offer the first.
			predicates[0].Act(context, callback);
			return;
		}
		ActFrom(0, context, callback);
	}

	void ActFrom(int index, RequirementContext context, Action<RequirementActionResult> callback)
	{
		for (int i = index; i < predicates.Count; i++)
		{
			if (!predicates[i].Evaluate(context))
			{
				int next = i + 1;
				predicates[i].Act(context, result =>
				{
					if (result != null && result.Success)
					{
						ActFrom(next, context, callback);
					}
					else if (callback != null)
					{
						callback(result);
					}
				});
				return;
			}
		}

		if (Evaluate(context))
		{
			ActSuccess(context, callback);
		}
		else if (callback != null)
		{
			callback(new RequirementActionResult { Cancelled = true });
		}
	}

	public override void ActSuccess(RequirementContext context, Action<RequirementActionResult> callback)
	{
		if (op == RequirementOperator.And)
		{
			ActSuccessFrom(0, context, callback);
		}
		else
		{
			base.ActSuccess(context, callback);
		}
	}

	void ActSuccessFrom(int index, RequirementContext context, Action<RequirementActionResult> callback)
	{
		if (index >= predicates.Count)
		{
			base.ActSuccess(context, callback);
			return;
		}
		predicates[index].ActSuccess(context, result =>
		{
			if (result != null && result.Success)
			{
				ActSuccessFrom(index + 1, context, callback);
			}
			else if (callback != null)
			{
				callback(result);
			}
		});
	}

	public override void AttachUserRecheck(Action recheck)
	{
		foreach (var predicate in predicates)
		{
			predicate.AttachUserRecheck(recheck);
		}
	}

	public override void DetachUserRecheck(Action recheck)
	{
		foreach (var predicate in predicates)
		{
			predicate.DetachUserRecheck(recheck);
		}
	}
}
