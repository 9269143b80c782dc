using com.torvinex.wolf.config;

/// <summary>
/// A predicate that adapts one requirement template of the config (BasePredicate.Create finds the
/// predicate class registered for the template's type). template may be null for predicates made
/// in code.
/// </summary>
public abstract class Predicate<T> : BasePredicate where T : RequirementTemplate
{
	protected readonly T template;

	protected Predicate(T template)
	{
		this.template = template;
	}

	public override string GetId()
	{
		return template != null ? template.id : null;
	}

	public override RequirementTemplate Template
	{
		get { return template; }
	}
}
