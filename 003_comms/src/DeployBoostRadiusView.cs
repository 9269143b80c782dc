/*
 * Radius preview for deploying a battle boost. SetBoost sizes and skins the ring from the boost
 * ability's area range, and builds one CastData with the offensive owner's entity as both producer
 * and target. Each frame, UpdatePosition snaps the pointer to a deployable position near it and
 * asks BattleBoostHelper for eligible targets there. It colours the ring orange when the placement
 * is valid and translucent grey otherwise. Create loads the prefab under the current WorldView and
 * calls SetBoost.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;
using System.Collections.Generic;

public class DeployBoostRadiusView : DeployRadiusView
{
	public Sprite SmallSprite;
	public Sprite BigSprite;

	private CastData castData;
	private BattleBoost boost;

	public void SetBoost(BattleBoost battleBoost)
	{
		boost = battleBoost;

		TileEntity castle = TileWorld.Primary.OffensiveOwner.Entity;
		castData = new CastData(castle, castle, Vector3.zero);

		// The radius is at least 2. An area range of {1.5, 4} gives 4 and the big sprite; a null
		// range gives 2 and the small sprite.
		float	max = 2.0f;
		FloatRange areaRange = boost.ability.areaRange;
		if (areaRange != null) {
			max = Mathf.Max(max, Mathf.Max(areaRange.min, areaRange.max));
		}
		SetRange(max);

		if ( max < 3.0f) {
			if (SmallSprite) { SetSprite( SmallSprite ); }
		} else {
			if (BigSprite) { SetSprite( BigSprite ); }
		}

		DeployOverlayUI ui = GetOrCreateOverlay();
		if (ui) { ui.SetBoost(boost); }

		// Called directly so the ring is placed before the next frame.
		Update();
	}

	protected override void UpdatePosition(Vector3 worldPoint, bool valid)
	{
		base.UpdatePosition(worldPoint, valid);

		Vector3 point = worldPoint;
		// The pointer coordinates are truncated to ints before the deployable-position lookup.
		Nullable<Vector2> position = TileWorld.Primary.Inputs.GetDeployablePositionNear((int) point.x, (int) point.y, boost);

		List<TileEntity> entities;
		if ( position.HasValue )
		{
			entities = FindEligibleTargets(Mathf.RoundToInt(position.Value.x), Mathf.RoundToInt(position.Value.y));
		}
		else
		{
			entities = new List<TileEntity>();
		}

		// invalidate radius
		valid &= (entities.Count > 0) && position.HasValue;
		SetColor( (valid) ? new Color(1f, 0.58f, 0f) : new Color(0.5f, 0.5f, 0.5f, 0.6f) );

		SetHighlightEntities(entities);
	}

	private List<TileEntity> FindEligibleTargets(int x, int y)
	{
		// Reuses the single CastData by overwriting its target position on every query.
		castData.TargetPosition.x = x;
		castData.TargetPosition.y = y;
		return BattleBoostHelper.FindEligibleTargets(castData, boost);
	}

	private List<TileEntity> FindTargetableEntities()
	{
		List<TileEntity> result = new List<TileEntity>();

		TileWorld.Primary.Entities.ForEachEntity(delegate(TileEntity target)
		{
			if (castData.Producer.Abilities.CanCastToTarget(target, boost.ability) && !result.Contains(target))
			{
				result.Add(target);
			}
			return true;
		});
		
		return result;
	}

	public static DeployBoostRadiusView Create(BattleBoost boost)
	{
		// Requires WorldView.Current. The result is null when loading fails or the prefab lacks
		// this component.
		GameObject go = ResourceLoader.Instance.LoadInto(WorldView.Current.transform, Config.WorldConfig.deploySpellRadius, Vector3.zero);
		DeployBoostRadiusView view = (go) ? go.GetComponent<DeployBoostRadiusView>() : null;
		if (view && boost != null) { view.SetBoost(boost); }
		return view;
	}
}
