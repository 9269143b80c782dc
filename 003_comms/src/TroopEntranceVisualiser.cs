using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The preview of a troop about to be deployed: a copy of the troop's model standing at the deploy
/// point. It follows the deploy point while the player drags, hides while the touch is over the
/// UI, and goes away when the troop is deployed (after a short moment) or the deploy is cancelled.
/// </summary>
public class TroopEntranceVisualiser : MonoBehaviour
{
	public float DeployedLifetime = 0.5f;

	private TroopTemplate troop;
	private GameObject preview;

	public void SetTroopTemplate(TroopTemplate troopTemplate)
	{
		if (troop != troopTemplate)
		{
			troop = troopTemplate;
			Regenerate();
		}
	}

	/// <summary>Places the preview at the model-space deploy point.</summary>
	public void SetDeployPosition(Vector3 modelPosition)
	{
		transform.position = TileViewUtils.ModelToView(modelPosition);
	}

	/// <summary>Rebuilds the preview model from the troop template.</summary>
	public void Regenerate()
	{
		if (preview != null)
		{
			Destroy(preview);
			preview = null;
		}
		if (troop != null && troop.prefab != null)
		{
			preview = ResourceLoader.Instance.LoadInto(transform, troop.prefab, Vector3.zero);
		}
	}

	public void Show()
	{
		GameObjectUtils.SetActiveIfExists(preview, true);
	}

	public void Hide()
	{
		GameObjectUtils.SetActiveIfExists(preview, false);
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
