using UnityEngine;

/// <summary>
/// A building whose model has a baseplate mesh set into the ground. While the view is bound, the
/// home canvas's hole poker cuts the ground under the building and merges the baseplate into it.
/// </summary>
public class BuildingWithBaseplateViewComponent : BuildingViewComponent
{
	public MeshFilter baseplatePrefab;

	private CanvasHolePoker holePoker;

	public override void OnInit()
	{
		base.OnInit();
		holePoker = WorldView.Current ? WorldView.Current.HolePoker : null;
		if (holePoker && baseplatePrefab)
		{
			holePoker.AddBaseplate(this);
		}
	}

	public override void OnRelease()
	{
		base.OnRelease();
		if (holePoker)
		{
			holePoker.RemoveBaseplate(this);
			holePoker = null;
		}
	}
}
