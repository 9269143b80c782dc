/// <summary>
/// The sources that may scale the world view's tick rate; each keeps its own multiplier.
/// </summary>
public enum TickRateModifier
{
	Deploy,
	TechniqueTap,
	FastForward,
	Debug
}
