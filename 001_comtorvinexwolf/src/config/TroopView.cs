/*
 * Exposes the fields of a troop view record. Each float and string getter reads straight from the
 * stored record, while deathRemovalOverlay turns its id into a UnityAsset through root on each
 * read, returning null without a lookup only for a null id. The record is held by reference, so
 * changes to it show through, and every getter needs a record from the constructor or Populate
 * first.
 */
using System;

namespace com.torvinex.wolf.config
{
	public class TroopView
	{
		GameConfig root;

		public float scaleFactor
		{
			get 
			{
				return troopViewTO.scaleFactor;
			}
		}

		public float walkPlaybackSpeedBattle
		{
			get 
			{
				return troopViewTO.walkPlaybackSpeedBattle;
			}
		}
		
		public float healthBarOffset
		{
			get 
			{
				return troopViewTO.healthBarOffset;
			}
		}
		
		public float healthBarSize
		{
			get 
			{
				return troopViewTO.healthBarSize;
			}
		}
		
		public float deathRemovalDelay
		{
			get 
			{
				return troopViewTO.deathRemovalDelay;
			}
		}
		
		public float walkPlaybackSpeedCanvas
		{
			get 
			{
				return troopViewTO.walkPlaybackSpeedCanvas;
			}
		}
		
		public float walkMoveMultiplierCanvas
		{
			get 
			{
				return troopViewTO.walkMoveMultiplierCanvas;
			}
		}
		
		public String walkSFX
		{
			get 
			{
				return troopViewTO.walkSFX;
			}
		}
		
		public UnityAsset deathRemovalOverlay
		{
			get 
			{
				return troopViewTO.deathRemovalOverlay == null ? null : root.GetUnityAssetById(troopViewTO.deathRemovalOverlay);
			}
		}

		public TroopViewTO troopViewTO;
		public TroopView(GameConfig root, TroopViewTO troopViewTO)
		{
			this.root = root;
			// A null record is skipped here, leaving troopViewTO null until Populate is called.
			if (troopViewTO != null)
				Populate(troopViewTO);
		}
		
		public static TroopView CreateStub(GameConfig root, TroopViewTO troopViewTO)
		{
			TroopView instance = new TroopView(root, troopViewTO);
			return instance;
		}
		
		public void Populate(TroopViewTO troopViewTO)
		{
			this.troopViewTO = troopViewTO;
		}
	}
}
