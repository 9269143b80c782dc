/// <summary>
/// The kinds of battle effects whose frequency WorldViewFilter limits.
/// </summary>
public enum WorldVFXType
{
	StartCast,
	Attacked,
	AttackedSound,
	CastedSound
}
