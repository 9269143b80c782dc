/// <summary>
/// The scenes SceneTransitions travels between.
/// </summary>
public enum SceneType
{
	TileWorld,
	AllianceMap,
	WarMap
}
