/// <summary>
/// Where a contest state came from: the profile load, or a live update while playing.
/// </summary>
public enum ContestStateUpdatePeriod
{
	Load,
	Live
}
