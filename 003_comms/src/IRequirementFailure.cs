/// <summary>
/// A reason why something is not available, shown to the player as a short message.
/// </summary>
public interface IRequirementFailure
{
	string GetShortMessage(RequirementContext context);
}
