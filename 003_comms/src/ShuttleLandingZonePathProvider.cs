/*
 * Supplies the path editor with a launch or holding-to-land path that belongs to one landing zone
 * of the current canvas layout. The zone is identified by a string built from its bounds, and any
 * stale id is replaced by the first zone's id.
 */
using System;
using System.Linq;

using UnityEngine;

using com.torvinex.wolf.config;

[Serializable]
public class ShuttleLandingZonePathProvider : PathDescription.PathProvider
{
	public enum EditMode
	{
		Launch,
		HoldingToLand
	}

	[HideInInspector]
	public string landingPathTemplateId;
	public EditMode editMode = EditMode.Launch;


	/// <summary>
	/// Finds the zone whose id matches landingPathTemplateId. If none matches, it falls back to the
	/// first zone and rewrites the stored id, so later calls hit directly. With no zones at all it
	/// returns null and the id becomes "?".
	/// </summary>
	public LandingPadTemplate GetLandingPathTemplate()
	{
		var canvasLayout = Config.Shared.GetCanvasLayoutById(canvasLayoutConfigId);

		var ret = canvasLayout.landingZones.Find(lz => LandingPathId(lz) == landingPathTemplateId);
		if(ret == null)
		{
			ret = canvasLayout.landingZones.FirstOrDefault();
			landingPathTemplateId = LandingPathId(ret);
		}

		return ret;
	}
	
	/// <summary>
	/// The id is the bounds' centre followed by its size. With min (2,4) and size (6,2), the centre
	/// is 2+3=5 and 4+1=5, giving "5,5 6x2". The float addition on x happens before the string
	/// concatenation because it is evaluated left to right.
	/// </summary>
	public static string LandingPathId(LandingPadTemplate st)
	{
		if(st != null && st.bounds != null && st.bounds.min != null && st.bounds.size != null)
			return st.bounds.min.x + st.bounds.size.x / 2f + "," + (st.bounds.min.y + st.bounds.size.y / 2f) + " " + st.bounds.size.x + "x" + st.bounds.size.y;
		else
			return "?";
	}

	/// <summary>
	/// A missing or empty path is replaced by a new TimedPathTO that is stored on the template
	/// itself, so edits to the returned object land in the zone's config.
	/// </summary>
	public override TimedPathTO GetPath()
	{
		TimedPathTO ret = null;
		var st = GetLandingPathTemplate();
		if(st != null)
		{
			switch (editMode)
			{
				case EditMode.Launch:
					if (st.landingPadTemplateTO.launch == null || st.landingPadTemplateTO.launch.positions.Count == 0)
					{
						st.landingPadTemplateTO.launch = new TimedPathTO();
					}
					ret = st.landingPadTemplateTO.launch;
					break;
				case EditMode.HoldingToLand:
					if (st.landingPadTemplateTO.holdingToLand == null || st.landingPadTemplateTO.holdingToLand.positions.Count == 0)
					{
						st.landingPadTemplateTO.holdingToLand = new TimedPathTO();
					}
					ret = st.landingPadTemplateTO.holdingToLand;
					break;
			}
		}
		return ret;
	}

	public override void FixPosition(Transform transform)
	{
		var lpt = GetLandingPathTemplate();
		if (lpt != null)
		{
			Vector2f min = lpt.bounds.min;
			Vector2f size = lpt.bounds.size;
			if (min != null && size != null)
			{
				// Centres the transform on the zone by converting the bounds' midpoint from model
				// to view space.
				transform.position = TileViewUtils.ModelToView(new Vector3(min.x + size.x * 0.50f, min.y + size.y * 0.50f, 0.0f));
			}
			
		}
	}
}
