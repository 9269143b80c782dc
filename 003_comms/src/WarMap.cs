using System.Collections;
using UnityEngine;

/// <summary>
/// The map of an alliance war: a path of war nodes. It opens looking at the node the trip asked
/// for (GoToWarMap's node index), e.g. the node the player fights next.
/// </summary>
public class WarMap : MapView
{
	public static int StartingNodeIndex;

	public static WarMap Current { get; private set; }

	/// <summary>
	/// The war nodes' places on the map, in path order.
	/// </summary>
	[SerializeField] private Transform[] nodes = new Transform[0];

	protected override void Awake()
	{
		Current = this;
		base.Awake();
	}

	public override IEnumerator OnViewArrival(SceneFlightPlan flightPlan)
	{
		if (Camera && nodes.Length > 0)
		{
			Transform node = nodes[Mathf.Clamp(StartingNodeIndex, 0, nodes.Length - 1)];
			if (node)
			{
				Vector3 model = TileViewUtils.ViewToModel(node.position);
				Camera.HardPanToPosition(model.x, model.y, 0f, null);
			}
		}
		yield return StartCoroutine(base.OnViewArrival(flightPlan));
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		if (Current == this)
		{
			Current = null;
		}
	}
}
