using UnityEngine;

/// <summary>
/// The aim line of a troop's technique: from the troop to the point the player drags to, with a
/// marker at that point. It goes away when the technique is cast (after a short moment) or
/// cancelled.
/// </summary>
public class TroopTechniqueVisualiser : MonoBehaviour
{
	public LineRenderer Line;
	public Transform TargetMarker;
	public float DeployedLifetime = 0.5f;

	private TileEntity troop;
	private Vector3 target;

	public void SetTroop(TileEntity troopEntity)
	{
		troop = troopEntity;
		UpdateLine();
	}

	/// <summary>Moves the target to the model-space point.</summary>
	public void SetDeployPosition(Vector3 modelPosition)
	{
		target = TileViewUtils.ModelToView(modelPosition);
		if (TargetMarker)
		{
			TargetMarker.position = target;
		}
		UpdateLine();
	}

	private void LateUpdate()
	{
		UpdateLine();
	}

	private void UpdateLine()
	{
		if (Line && troop != null && !troop.IsRemoved)
		{
			Line.SetPosition(0, troop.ProjectedViewPosition);
			Line.SetPosition(1, target);
		}
	}

	public void Deployed()
	{
		Destroy(gameObject, DeployedLifetime);
	}

	public void Cancelled()
	{
		Destroy(gameObject);
	}
}
