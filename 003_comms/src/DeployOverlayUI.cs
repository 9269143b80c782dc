using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The marker over the battlefield point where a troop, technique or boost is about to land: its
/// name and picture, and an invalid sign while the point can't be used. A deploy plays a short
/// pulse before the marker goes; a cancel removes it at once.
/// </summary>
public class DeployOverlayUI : WorldTrackingUI
{
	private const float DeployedTime = 0.5f;
	private const float DeployedScale = 1.3f;

	public UILabel Label;
	public UIScalingSprite Portrait;
	public GameObject InvalidIndicator;

	public void SetTroop(TroopTemplate troop)
	{
		if (troop == null)
		{
			return;
		}
		if (Label)
		{
			Label.text = EntityConfigUtils.GetName(troop);
		}
		if (Portrait)
		{
			ResourceLoader.Instance.LoadInto(Portrait, troop.portrait);
		}
	}

	public void SetBoost(BattleBoost boost)
	{
		if (boost == null)
		{
			return;
		}
		if (Label)
		{
			Label.text = Lang.Tran(boost.name);
		}
		if (Portrait)
		{
			ResourceLoader.Instance.LoadInto(Portrait, boost.uiImage);
		}
	}

	/// <summary>Places the marker over the model-space point.</summary>
	public void UpdatePosition(Vector3 modelPosition, bool valid)
	{
		Vector3 viewPosition = TileViewUtils.ModelToView(modelPosition) + WorldOffset;
		transform.position = TileViewUtils.UIPositionFromWorldView(viewPosition, transform);
		GameObjectUtils.SetActiveIfExists(InvalidIndicator, !valid);
	}

	public void Deployed()
	{
		GameObjectUtils.SetActiveIfExists(InvalidIndicator, false);
		TweenScale.Begin(gameObject, DeployedTime, Vector3.one * DeployedScale);
		TweenAlpha.Begin(gameObject, DeployedTime, 0f);
		Destroy(gameObject, DeployedTime);
	}

	public void Cancelled()
	{
		Destroy(gameObject);
	}
}
