/*
 * Decides where troops, techniques and boosts may be deployed, working in world coordinates. Each
 * check rounds to whole tiles and first tests TroopDeployRect. Troops tagged deployAnywhere then
 * only need to be within the map plus an 8-tile margin; others also need an unused, deployable
 * tile. When the tapped point fails, a fixed pattern of nearby points is tried. Conversion from
 * screen to ground pulls points lying just past the margin back onto it.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;

public class WorldInputs : TileWorldComponent
{
	public Rect TroopDeployRect; //Deployment using tap
	
	public WorldInputs()
	{
		// Passing null selects the unrestricted rectangle.
		SetDeployRect(null);//set defaults
	}
	
	private bool CanDeployTroop(float xFloat, float yFloat, TroopTemplate troop)
	{
		if (troop == null){
			return false;
		}
		
		int x = Mathf.RoundToInt(xFloat);
		int y = Mathf.RoundToInt(yFloat);

		if (!TroopDeployRect.Contains(new Vector2(x,y)))
		{
			return false;
		}
		
		//This now defines beds/camps and wall spawning troops
		return ((EntityTemplate)troop).tags.Contains("deployAnywhere") ? WithinEdge(x, y) : CanDeployAt(x, y);
	}
	
	public bool CanDeployTechniqueAt(float xFloat, float yFloat)
	{
		int x = Mathf.RoundToInt(xFloat);
		int y = Mathf.RoundToInt(yFloat);
		if (!TroopDeployRect.Contains(new Vector2(x, y)))
		{
			return false;
		}
		
		return true;
	}

	public Vector2? GetDeployablePositionNear(float x, float y, TroopTemplate troop)
	{
		if (CanDeployTroop(x, y, troop)) {
			// A valid tap is returned unrounded. Fallback candidates are built from the rounded
			// point.
			return new Vector2(x,y);
		}
		
		x = Mathf.RoundToInt(x);
		y = Mathf.RoundToInt(y);
		
		// i is 3 and then 6. At each distance it tries left, right, up and down, then the four
		// diagonals, and returns the first that passes. For a tap at (10.4, 20.6), the first tries
		// are (7,21), (13,21), (10,24) and (10,18).
		for (int i = 3; i <= 6; i+=3)
		{
			if (CanDeployTroop(x - i, y - 0, troop))
			{
				return new Vector2(x - i, y - 0);
			}
			if (CanDeployTroop(x + i, y - 0, troop))
			{
				return new Vector2(x + i, y - 0);
			}
			
			if (CanDeployTroop(x, y + i, troop))
			{
				return new Vector2(x, y + i);
			}
			if (CanDeployTroop(x, y - i, troop))
			{
				return new Vector2(x, y - i);
			}
			
			if (CanDeployTroop(x - i, y - i, troop))
			{
				return new Vector2(x - i, y - i);
			}
			if (CanDeployTroop(x + i, y - i, troop))
			{
				return new Vector2(x + i, y - i);
			}
			
			if (CanDeployTroop(x - i, y + i, troop))
			{
				return new Vector2(x - i, y + i);
			}
			if (CanDeployTroop(x + i, y + i, troop))
			{
				return new Vector2(x + i, y + i);
			}
		}

		return null;
	}

	public Vector2? GetDeployablePositionNear(float x, float y, BattleBoost boost)
	{
		var troop = World.Inputs.GetBoostSpawnedTroop(boost);
		if (troop != null)
		{
			return GetDeployablePositionNear(x, y, troop);
		}
		else if (WithinEdge(Mathf.RoundToInt(x), Mathf.RoundToInt(y)))
		{
			return new Vector2(x, y);
		}
		
		return null;
	}
	
	public void SetDeployRect(SetDeployZone zone)
	{
		if (zone != null && zone.x != null && zone.y != null)
		{
			// The rectangle's width and height are max minus min on each axis.
			TroopDeployRect = new Rect(zone.x.min, zone.y.min, zone.x.max - zone.x.min, zone.y.max - zone.y.min);
		}
		else
		{
			// no restricted rect, use all battlefield
			TroopDeployRect = new Rect(-5000, -5000, 10000, 10000);
		}
	}

	private bool WithinEdge(int x, int y)
	{
		int boost = 8;
		// The margin is inclusive on every edge. For a map 40 wide, x from -8 to 48 passes.
		return (x >= 0-boost) && 
			   (x <= (Setup.Width+boost)) &&
			   (y >= 0-boost) && (y <= (Setup.Height+boost));
	}
	
	public bool CanDeployAt(int x, int y)
	{
		if (!WithinEdge(x, y)) {
			return false;
		}
		
		// Checks run in order: margin, then an earlier deployment at the tile, then the deploy
		// map.
		if (World.HasDeployedAt(x, y)) {
			return false;
		}
		
		return World.DeployMap.CanDeployAt(x, y);
	}

	public Vector3 GetDeployPositionFromView(WorldView view, Vector3 screenPosition, bool withOffset)
	{
		if (withOffset)
		{
			screenPosition.y += GameFeatures.Instance.Battle_DeployRadiusOffsetY;
		}

		Vector3 screenPos = view.GetGroundPointFromScreen(screenPosition);
		Vector3 finalPos = screenPos;
		int boost = 8;
		// A point up to 3 beyond the margin is clamped onto it; one further out is returned as it
		// stands. For width 40, x 50 becomes 48 and x 52 stays 52. If either axis is too far out,
		// the unclamped point is returned, even when the other axis was already clamped.
		if (finalPos.x < 0-boost)
		{
			if (finalPos.x < 0-(boost+3))
			{
				return screenPos;
			}
			finalPos.x = 0-boost;
		}
		else if (finalPos.x > (Setup.Width+boost))
		{
			if (finalPos.x > (Setup.Width+boost+3))
			{
				return screenPos;
			}
			finalPos.x = Setup.Width+boost;
		}
		if (finalPos.y < 0-boost)
		{
			if (finalPos.y < 0-(boost+3))
			{
				return screenPos;
			}
			finalPos.y = 0-boost;
		}
		else if (finalPos.y > (Setup.Height+boost))
		{
			if (finalPos.y > (Setup.Height+boost+3))
			{
				return screenPos;
			}
			finalPos.y = Setup.Height+boost;
		}

		return finalPos;
	}

	public TroopTemplate GetBoostSpawnedTroop(BattleBoost boost)
	{
		if (boost.ability.spawnTroops != null && boost.ability.spawnTroops.Count > 0)
		{
			// Only the first spawned troop is used.
			return boost.ability.spawnTroops[0];
		}
		return null;
	}
}
