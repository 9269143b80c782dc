/*
 * Each frame, rotates the arrow to look along its entity's model facing, tilted 90 degrees about
 * its local left axis. It applies this once in OnInit so the arrow starts aligned.
 */
using UnityEngine;

public class ArrowProjectile : ViewComponent
{
	private Transform t;

	void Awake()
	{
		t = transform;
	}

	public override void OnInit()
	{
		base.OnInit();

		this.Update();
	}

	void Update()
	{
		if (Entity != null)
		{
			Vector3 lookVector = TileViewUtils.ModelToView(Entity.Position.Facing);

			t.rotation = Quaternion.LookRotation(lookVector, Vector3.up);
			t.Rotate(Vector3.left, 90, Space.Self);
		}
	}

}
