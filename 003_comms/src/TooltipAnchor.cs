using System;
using com.torvinex.wolf.config;
using UnityEngine;
using Bounds = UnityEngine.Bounds;

/// <summary>
/// Shows a hover hint next to this widget, chosen by TooltipKey or, failing that, by
/// TooltipRequirement, and keeps it placed each frame while it is shown.
/// </summary>
public class TooltipAnchor : MonoBehaviour 
{
	public enum TooltipPosition
	{
		Auto,
		RightAndUp,
		LeftAndUp,
		RightAndDown,
		LeftAndDown,
		BelowLeft,
		BelowRight,
		AboveLeft,
		AboveRight,
	}
	
	public Tooltip DisplayedTooltip;
	
	/// <summary>
	/// The key to the tooltip that will be shown on hover.
	/// </summary>
	public string TooltipKey;
	public string RequirementTitle;
	public BasePredicate TooltipRequirement;

	public bool CtaEnabled;
	
	/// <summary>
	/// If true the tooltip will check whether it transcends the current resolution
	/// and reposition itself so that it stays within the screen.
	/// </summary>
	public bool ConstrainWithinViewport;
	
	/// <summary>
	/// The tooltip margin.
	/// </summary>
	public int Margin = 10;
	
	public TooltipPosition Position = TooltipPosition.Auto;
	
	#region debug methods
	
	/// <summary>
	/// If <c>true</c> then the next tooltip will show.
	/// </summary>
	public static bool debugShow = false;

	private static int lastUpdateFrame = -1;
	private static int debugShowIndex = -1;
	private static TooltipAnchor activeAnchor;
	private static float activeTime = 0;

	#endregion
	
	public virtual void ShowTooltip()
	{
		TooltipConfig tooltipConfig = Config.Shared.GetTooltipConfigById(TooltipKey);
		// A tooltip is shown if either a config entry exists or a requirement is set; with
		// neither, only an info log is written.
		if(tooltipConfig != null || TooltipRequirement != null)
		{
			Analytics.TrackEvent("app.tooltip", "ig_item", TooltipKey);
			
			//get prefab from tooltipconfig or if none is set, use the default tooltip
			UnityAsset tooltipPrefab = tooltipConfig?.prefab ?? Config.Shared.uiConfig.defaultTooltipPrefab;
			var overlay = (GameObject)ResourceLoader.Instance.Load(tooltipPrefab);
			if(!overlay)
			{
				Logger.WarnCh("config", "Failed to load prefab " + tooltipPrefab);
				return;
			}

			// show a tooltip overlay that closes the ui when pressed anywhere
			var tt = TooltipOverlay.Show();
			// The tooltip is parented under the shared overlay, so it goes away when the overlay
			// closes on the next tap.
			var go = tt.gameObject.AddChild(overlay);
			
			// Only one tooltip per anchor is kept; the previous one is removed before the new
			// reference is stored.
			if(DisplayedTooltip) Destroy(DisplayedTooltip);
			DisplayedTooltip = go.GetComponent<Tooltip>();
			
			//set tooltip params
			if(tooltipConfig != null)
			{
				DisplayedTooltip.Setup(tooltipConfig, CtaEnabled);
			}
			
			//or fallback on thr props being set on the Button
			else if(TooltipRequirement != null)
			{
				DisplayedTooltip.Setup(RequirementTitle, TooltipRequirement, CtaEnabled);
			}
			
			//update the position of the tooltip to make it stay within the viewport
			UpdatePosition();
		}
		else
		{
			Logger.InfoCh("tooltips", "Missing tooltip", TooltipKey);
		}
	}

	/// <summary>
	/// Position is recomputed every frame so the tooltip follows the anchor if it moves or scrolls.
	/// </summary>
	void Update()
	{
		if(DisplayedTooltip)
			UpdatePosition();
		
		if(debugShow)
		{
			UpdateDebugShow();
		}
	}

	void OnDisable()
	{
		if(DisplayedTooltip) 
			Destroy(DisplayedTooltip.gameObject);
	}
	
	private void OnDestroy()
	{
		if(DisplayedTooltip)
			Destroy(DisplayedTooltip.gameObject);
	}

	/// <summary>
	/// Places the tooltip beside, above or below this widget, Margin units away. Both bounds are in
	/// UI root space, so they can be subtracted directly.
	/// </summary>
	protected void UpdatePosition()
	{
		Bounds boundsOfContent = NGUIMath.CalculateRelativeWidgetBounds(RootUI.Instance.transform, transform);
		Bounds tooltipBounds = NGUIMath.CalculateRelativeWidgetBounds(DisplayedTooltip.transform);
		
		TooltipPosition tip = Position;
		Vector3 screenPosition = transform.position;
		
		UICamera uICamera = RootUI.Instance.Camera;
		if (uICamera != null)
		{
			Camera c = uICamera.GetComponent<Camera>();
			if (c != null)
			{
				// Screen coordinates are needed only for the Auto choice below; if there is no UI
				// camera, the world position is used as it stands.
				screenPosition = c.WorldToScreenPoint(screenPosition);
			}
		}
		
		// Auto opens the tooltip toward the screen centre. For example, an anchor in the top left
		// quadrant gets RightAndDown.
		if(Position == TooltipPosition.Auto)
		{
			if(screenPosition.x < Screen.width * 0.5f)
			{
				if(screenPosition.y > Screen.height * 0.5f)
				{
					tip = TooltipPosition.RightAndDown;
				}
				else
				{
					tip = TooltipPosition.RightAndUp;
				}
			}
			else
			{
				if(screenPosition.y > Screen.height * 0.5f)
				{
					tip = TooltipPosition.LeftAndDown;
				}
				else
				{
					tip = TooltipPosition.LeftAndUp;
				}
			}
		}
		
		DisplayedTooltip.SetPosition(tip);
		
		var localPos = new Vector3(0,0,0);
		
		switch(tip)
		{
		// show tooltip on the side
		case TooltipPosition.LeftAndUp:
		case TooltipPosition.LeftAndDown:
			// The tooltip's right edge sits Margin to the left of the anchor. With anchor min.x
			// -100, Margin 10 and tooltip max.x 80, x becomes -190.
			localPos.x = boundsOfContent.min.x - Margin - tooltipBounds.max.x;
			break;

		case TooltipPosition.RightAndUp:
		case TooltipPosition.RightAndDown:
			localPos.x = boundsOfContent.max.x + Margin - tooltipBounds.min.x;
			break;
			
			// show tooltip above or below
		case TooltipPosition.AboveLeft:
		case TooltipPosition.AboveRight:
			localPos.y = boundsOfContent.max.y + Margin - tooltipBounds.min.y; 
			break;
			
		case TooltipPosition.BelowLeft:
		case TooltipPosition.BelowRight:
			localPos.y = boundsOfContent.min.y - Margin - tooltipBounds.max.y; 
			break;
		}
		
		// Second axis: the side cases line up a top or bottom edge with the anchor, and the
		// above/below cases line up a left or right edge.
		switch(tip)
		{
		// align the tooltip horizontally to the left or right
		case TooltipPosition.RightAndDown:
		case TooltipPosition.LeftAndDown:
			localPos.y = boundsOfContent.max.y - tooltipBounds.max.y;
			break;
			
		case TooltipPosition.RightAndUp:
		case TooltipPosition.LeftAndUp:
			localPos.y = boundsOfContent.min.y - tooltipBounds.min.y;
			break;
			
			// align vertically to left or right
		case TooltipPosition.BelowLeft:
		case TooltipPosition.AboveLeft:
			localPos.x = boundsOfContent.min.x - tooltipBounds.min.x;
			break;

		case TooltipPosition.BelowRight:
		case TooltipPosition.AboveRight:
			localPos.x = boundsOfContent.max.x - tooltipBounds.max.x;
			break;
		}

		
		//check if tooltip transcends viewport and reposition accordingly
		if(ConstrainWithinViewport && RootUI.Exists){
			float w = tooltipBounds.size.x * 0.5f;
			// The screen is centred on the UI root, so half of the negative screen size gives the
			// left edge and its negation gives the right.
			float leftEdge = RootUI.Instance.ScreenPositionToUIPosition(new Vector2(Screen.width, Screen.height) * -0.5f).x;
			float rightEdge = -leftEdge;
			// Keeps the tooltip centre at least half its width plus Margin inside each edge. This
			// assumes the tooltip bounds are centred on its pivot. Only x is clamped.
			localPos.x = Mathf.Clamp(localPos.x, leftEdge + w + Margin, rightEdge - w - Margin);
		}

		
		
		DisplayedTooltip.transform.localPosition = localPos;
	}

	#region debug methods
	
	/// <summary>
	/// Updates the tooltip debug show functionality.
	/// </summary>
	public static void UpdateDebugShow()
	{
		//only once per frame please
		int frame = Time.frameCount;
		if(lastUpdateFrame == frame) return;
		lastUpdateFrame = frame;
		
		activeTime-=Time.deltaTime;
		
		if(activeAnchor == null || activeTime <= 0)
		{
			DebugShowNextTooltip();
		}
	}
	
	/// <summary>
	/// Debugs showing the next tooltip.
	/// </summary>
	public static void DebugShowNextTooltip()
	{
		var anchors = UnityEngine.Object.FindObjectsOfType<TooltipAnchor>();
		var activeAnchors = System.Array.FindAll(anchors, x => x.gameObject.activeInHierarchy == true );
		if(activeAnchors.Length > 0)
		{
			if(activeAnchor != null && activeAnchor.DisplayedTooltip != null)
			{
				Destroy(activeAnchor.DisplayedTooltip.gameObject);
				activeAnchor = null;
			}
			
			// The index wraps with the count of anchors found now, so it stays in range if anchors
			// appear or vanish.
			debugShowIndex = (debugShowIndex + 1) % activeAnchors.Length;
			activeAnchor = activeAnchors[debugShowIndex];
			
			activeAnchor.ShowTooltip();
			activeTime = 0.5f;
		}
	}

	#endregion
}
