/// <summary>
/// The connector slots of a large wall toward its neighbours. EntityLargeWall uses the value as the
/// slot index and as the bit (1 &lt;&lt; value) of its probe mask, so the values run 0..10.
/// </summary>
public enum DualWallDirection
{
	None,
	TopSlightLeft,
	Top1,
	Top2,
	TopSlightRight,
	TopRight,
	RightSlightTop,
	Right1,
	Right2,
	RightSlightBottom,
	BottomRight
}
