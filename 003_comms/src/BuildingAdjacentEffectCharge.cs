/*
 * Runs a building charge that applies the charge template's effects to matching buildings on the
 * four tiles just outside the entity's footprint: one column left and right at the centre row, and
 * one row below and above at the centre column. Moves, the building starting or finishing work,
 * and a building change on a watched tile only set a dirty flag. The next Tick rebuilds the target
 * list and hands it to CustomEffectsManager.Update. SetParent must run first, because it creates
 * the manager and subscribes the handlers that OnRemoved later undoes.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

public class BuildingAdjacentEffectCharge : EntityBuildingCharge
{

	private BuildingChargeAdjacentEffect effectTemplate;

	private CustomEffectsManager manager;

	/// <summary>
	/// Tiles currently subscribed for BuildingChanged, kept so the handler can be detached after a
	/// move or on removal.
	/// </summary>
	private List<TileContainer> containers = new List<TileContainer>();

	/// <summary>
	/// Starts true so the first Tick after SetParent applies the effects.
	/// </summary>
	private bool invalidated = true;

	public BuildingAdjacentEffectCharge (BuildingChargeAdjacentEffect effectTemplate) : base( effectTemplate )
	{
		this.effectTemplate = effectTemplate;
	}

	public override void SetParent (TileEntity parent)
	{
		base.SetParent( parent );
		manager = new CustomEffectsManager( Entity );
		Position.Moved += HandleMoved;
		Building.WorkStarted += HandleBuildingWorkChange;
		Building.WorkFinished += HandleBuildingWorkChange;
		// Subscribes to the neighbouring tiles for the starting position; HandleMoved repeats this
		// after each move.
		UpdateListeners();
	}

	public override void OnRemoved ()
	{
		base.OnRemoved();
		Position.Moved -= HandleMoved;
		Building.WorkStarted -= HandleBuildingWorkChange;
		Building.WorkFinished -= HandleBuildingWorkChange;
		UnlistenContainers();
		// Clears every effect this charge applied, since no later Tick will run Respawn.
		manager.RemoveAll();
	}

	public override void Tick (float deltaTime)
	{
		base.Tick( deltaTime );
		if (invalidated)
		{
			Respawn();
		}
	}

	void HandleBuildingWorkChange (BuildingTemplate template)
	{
		Invalidate();
	}

	void Invalidate ()
	{
		invalidated = true;
	}

	void HandleMoved (EntityPosition obj)
	{
		invalidated = true;
		UpdateListeners();
	}

	void Respawn ()
	{
		// Cleared first, so a change raised during the rebuild marks it dirty again for the next
		// Tick.
		invalidated = false;
		var buildings = new List<TileEntity>();

		// While the building is busy the list stays empty, so Update receives no targets.
		if (!Busy)
		{
			Vector3 topLeft = Position.TopLeft;
			Vector3 center = Position.Center;
			// Example: TopLeft.x 10 and TileWidth 3 probe columns 9 and 13, both at the centre
			// row.
			FindBuilding( buildings, topLeft.x - 1, center.y );
			FindBuilding( buildings, topLeft.x + Position.TileWidth, center.y );
			FindBuilding( buildings, center.x, topLeft.y - 1 );
			FindBuilding( buildings, center.x, topLeft.y + Position.TileHeight );
		}

		manager.Update( buildings, effectTemplate.effects );
	}

	private void FindBuilding ( List<TileEntity> buildings, float x, float y )
	{
		// The float coordinates are truncated toward zero by the int casts; a tile outside the map
		// gives null and is skipped.
		TileContainer container = Tiles.Get( (int)x, (int)y );
		if ( null != container
		    && null != container.GetContainedBuilding()
		    && Entity.Abilities.MatchesTargetableTags( container.GetContainedBuilding(), effectTemplate.targetableFlags ) )
		{
			buildings.Add( container.GetContainedBuilding() );
		}
	}

	private void UnlistenContainers ()
	{
		for (int i = containers.Count - 1; i >= 0; i--)
		{
			containers[i].BuildingChanged -= HandleBuildingChanged;
		}
		containers.Clear();
	}

	private void UpdateListeners ()
	{
		// Detaches the old tiles first so that no handler is attached twice.
		UnlistenContainers();
		Vector3 topLeft = Position.TopLeft;
		Vector3 center = Position.Center;

		ListenTile( topLeft.x - 1, center.y );
		ListenTile( topLeft.x + Position.TileWidth, center.y );
		ListenTile( center.x, topLeft.y - 1 );
		ListenTile( center.x, topLeft.y + Position.TileHeight );
	}

	private void ListenTile ( float x, float y )
	{
		TileContainer container = Tiles.Get( (int)x, (int)y );
		if ( null != container )
		{
			container.BuildingChanged += HandleBuildingChanged;
			containers.Add( container );
		}
	}

	void HandleBuildingChanged (TileContainer container)
	{
		invalidated = true;
	}
}
