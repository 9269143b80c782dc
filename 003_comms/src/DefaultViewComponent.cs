/// <summary>
/// Scales the view on X and Z to twice the building's physical radius unless that radius is 1, and
/// each frame moves it LerpFactor of the way to the entity's view position.
/// </summary>
public sealed class DefaultViewComponent : ViewComponent
{
	public float LerpFactor = 0.33f;
	public override void OnInit()
	{
		base.OnInit();
		var tempBuilding = Entity.TemplateAsBuilding;

		if (tempBuilding != null && tempBuilding.physicalRadius != 1) {
			var scale = tempBuilding.physicalRadius * 2.0f;
			transform.localScale = new UnityEngine.Vector3(scale, 1.0f, scale);
		}
	}

	private void Update()
	{
		if (Entity != null) {
			var p = Entity.ViewPosition - transform.position;
			transform.position += p * LerpFactor * UnityEngine.Time.timeScale;
		}
	}

}
