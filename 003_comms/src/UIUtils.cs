using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Helpers for NGUI widgets: greying sprites out, atlas materials, anchors, keeping UI on screen
/// and across scene loads.
/// </summary>
public static class UIUtils
{
	/// <summary>
	/// The colour a greyed-out sprite had before, so it can be given back.
	/// </summary>
	class OriginalColour
	{
		public Color Colour;
	}

	static readonly ConditionalWeakTable<UISprite, OriginalColour> greyedOut = new ConditionalWeakTable<UISprite, OriginalColour>();
	static Texture2D sharedBlankTexture;

	#region Grayscale

	/// <summary>
	/// Shows the sprite in shades of grey (its tint's luminance); greying twice keeps the first
	/// colour to return to.
	/// </summary>
	public static void Grayscale(UISprite sprite)
	{
		if (sprite == null)
		{
			return;
		}
		OriginalColour original;
		if (!greyedOut.TryGetValue(sprite, out original))
		{
			greyedOut.Add(sprite, new OriginalColour { Colour = sprite.color });
		}
		Color colour = sprite.color;
		float luminance = 0.299f * colour.r + 0.587f * colour.g + 0.114f * colour.b;
		sprite.color = new Color(luminance, luminance, luminance, colour.a);
	}

	/// <summary>
	/// Gives a greyed-out sprite its colour back; other sprites are left as they are.
	/// </summary>
	public static void UnsetGrayscale(UISprite sprite)
	{
		if (sprite == null)
		{
			return;
		}
		OriginalColour original;
		if (greyedOut.TryGetValue(sprite, out original))
		{
			sprite.color = original.Colour;
			greyedOut.Remove(sprite);
		}
	}

	/// <summary>
	/// Makes sure a reused sprite is not left greyed out by its earlier use.
	/// </summary>
	public static void CleanGrayscale(UISprite sprite)
	{
		UnsetGrayscale(sprite);
	}

	#endregion

	#region Materials and textures

	/// <summary>
	/// One transparent texture shared by every caller (for clearing render targets); do not
	/// modify it.
	/// </summary>
	public static Texture2D GetSharedBlankTexture()
	{
		if (sharedBlankTexture == null)
		{
			sharedBlankTexture = new Texture2D(2, 2);
			for (int x = 0; x < 2; x++)
			{
				for (int y = 0; y < 2; y++)
				{
					sharedBlankTexture.SetPixel(x, y, Color.clear);
				}
			}
			sharedBlankTexture.Apply();
		}
		return sharedBlankTexture;
	}

	/// <summary>
	/// Draws the atlas with material, keeping the atlas texture.
	/// </summary>
	public static void ReplaceMaterial(UIAtlas atlas, Material material)
	{
		if (atlas == null || material == null)
		{
			return;
		}
		Texture texture = atlas.texture;
		if (texture != null)
		{
			material.mainTexture = texture;
		}
		atlas.spriteMaterial = material;
	}

	/// <summary>
	/// Draws the sprite's atlas with a copy of material (the given material stays untouched).
	/// </summary>
	public static void ResetMaterial(UISprite sprite, Material material)
	{
		if (sprite == null || material == null)
		{
			return;
		}
		ReplaceMaterial(sprite.atlas, new Material(material));
	}

	/// <summary>
	/// Logs the draw calls each active panel needs (one per material among its widgets), listing
	/// the panels that need more than threshold, and the total.
	/// </summary>
	public static void DetectDrawCallCount(int threshold)
	{
		var materialsByPanel = new Dictionary<UIPanel, HashSet<Material>>();
		foreach (UIWidget widget in Object.FindObjectsOfType<UIWidget>())
		{
			if (!widget.gameObject.activeInHierarchy || widget.panel == null)
			{
				continue;
			}
			HashSet<Material> materials;
			if (!materialsByPanel.TryGetValue(widget.panel, out materials))
			{
				materials = new HashSet<Material>();
				materialsByPanel[widget.panel] = materials;
			}
			if (widget.material != null)
			{
				materials.Add(widget.material);
			}
		}

		int total = 0;
		foreach (var entry in materialsByPanel)
		{
			int count = entry.Value.Count;
			total += count;
			if (count > threshold)
			{
				Logger.InfoCh(LogChannels.UI, "Draw calls:", count, "panel:", entry.Key.name);
			}
		}
		Logger.InfoCh(LogChannels.UI, "Draw calls in total:", total, "panels:", materialsByPanel.Count);
	}

	#endregion

	#region Layout

	/// <summary>
	/// Keeps the object across scene loads: DontDestroyOnLoad takes root objects only, so its
	/// whole UI root is kept.
	/// </summary>
	public static void MakeUISceneLoadPersisted(GameObject gameObject)
	{
		if (gameObject != null)
		{
			Object.DontDestroyOnLoad(gameObject.transform.root.gameObject);
		}
	}

	/// <summary>
	/// Re-applies the anchors of every widget and panel under the object.
	/// </summary>
	public static void UpdateAllAnchors(GameObject gameObject)
	{
		if (gameObject == null)
		{
			return;
		}
		foreach (UIRect rect in gameObject.GetComponentsInChildren<UIRect>())
		{
			rect.UpdateAnchors();
		}
	}

	/// <summary>
	/// Moves the object so its widgets lie within the UI canvas (RootUI's Width by Height, centred
	/// on the root); content larger than the canvas is aligned to the left and bottom edges.
	/// </summary>
	public static void ClampWithinScreen(Transform transform)
	{
		if (transform == null || !RootUI.HasInstance())
		{
			return;
		}
		Transform root = RootUI.Instance.transform;
		Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(root, transform);
		float halfWidth = RootUI.Instance.Width / 2f;
		float halfHeight = RootUI.Instance.Height / 2f;

		Vector3 shift = Vector3.zero;
		if (bounds.max.x > halfWidth) shift.x = halfWidth - bounds.max.x;
		if (bounds.min.x + shift.x < -halfWidth) shift.x = -halfWidth - bounds.min.x;
		if (bounds.max.y > halfHeight) shift.y = halfHeight - bounds.max.y;
		if (bounds.min.y + shift.y < -halfHeight) shift.y = -halfHeight - bounds.min.y;

		if (shift != Vector3.zero)
		{
			transform.position += root.TransformPoint(shift) - root.TransformPoint(Vector3.zero);
		}
	}

	#endregion
}
