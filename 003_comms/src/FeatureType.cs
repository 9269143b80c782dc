/// <summary>
/// The game feature a logged error belongs to.
/// </summary>
public enum FeatureType
{
	Unspecified
}
