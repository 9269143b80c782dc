using UnityEngine;

/// <summary>
/// A sprite that fits a region of its atlas sprite (Center, in 0..1 coordinates of the sprite)
/// into the widget: ScaleToFit shows the whole region inside the widget, keeping its proportions;
/// FillSpace fills the widget and crops the region to the widget's proportions. ApplyMask works
/// the visible part out after the sprite or the widget changes.
/// </summary>
public class UIScalingSprite : UISprite
{
	public enum ScalingMode
	{
		ScaleToFit,
		FillSpace,
	}

	public ScalingMode Mode = ScalingMode.FillSpace;

	/// <summary>
	/// The region of the sprite to show, in 0..1 of the sprite's size.
	/// </summary>
	public Rect Center = new Rect(0f, 0f, 1f, 1f);

	/// <summary>
	/// The widget colour is read as offsets of the sprite's UVs (for effect shaders) rather than
	/// as a tint.
	/// </summary>
	public bool ColoursAreRelativeUVs;

	/// <summary>
	/// The part of the sprite shown, in 0..1 of the sprite (set by ApplyMask).
	/// </summary>
	public Rect VisibleRegion { get; private set; }

	/// <summary>
	/// The part of the widget drawn on, in 0..1 of the widget (set by ApplyMask).
	/// </summary>
	public Rect DrawRegion { get; private set; }

	public void ApplyMask()
	{
		Rect region = Center;
		Rect draw = new Rect(0f, 0f, 1f, 1f);

		UISpriteData data = atlas != null ? atlas.GetSprite(spriteName) : null;
		if (data != null && width > 0 && height > 0 && region.width > 0f && region.height > 0f && data.width > 0 && data.height > 0)
		{
			float regionAspect = (region.width * data.width) / (region.height * data.height);
			float widgetAspect = (float)width / height;
			if (Mode == ScalingMode.FillSpace)
			{
				// Crop the region around its centre to the widget's proportions.
				if (regionAspect > widgetAspect)
				{
					float newWidth = region.width * widgetAspect / regionAspect;
					region = new Rect(region.x + (region.width - newWidth) / 2f, region.y, newWidth, region.height);
				}
				else if (regionAspect < widgetAspect)
				{
					float newHeight = region.height * regionAspect / widgetAspect;
					region = new Rect(region.x, region.y + (region.height - newHeight) / 2f, region.width, newHeight);
				}
			}
			else
			{
				// Shrink the drawn part of the widget to the region's proportions, centred.
				if (regionAspect > widgetAspect)
				{
					float drawHeight = widgetAspect / regionAspect;
					draw = new Rect(0f, (1f - drawHeight) / 2f, 1f, drawHeight);
				}
				else if (regionAspect < widgetAspect)
				{
					float drawWidth = regionAspect / widgetAspect;
					draw = new Rect((1f - drawWidth) / 2f, 0f, drawWidth, 1f);
				}
			}
		}

		VisibleRegion = region;
		DrawRegion = draw;
	}

	public void Grayscale()
	{
		UIUtils.Grayscale(this);
	}

	public void CleanGrayscale()
	{
		UIUtils.CleanGrayscale(this);
	}

	/// <summary>
	/// Shows the same sprite, region and scaling as other.
	/// </summary>
	public void CopySpriteFrom(UIScalingSprite other)
	{
		if (other == null)
		{
			return;
		}
		atlas = other.atlas;
		spriteName = other.spriteName;
		Center = other.Center;
		Mode = other.Mode;
		ColoursAreRelativeUVs = other.ColoursAreRelativeUVs;
		ApplyMask();
	}
}
