using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Makes NGUI atlases at run time, for textures loaded on their own (downloaded portraits, news
/// images) that a UISprite should show.
/// </summary>
public static class AtlasUtils
{
	const string DefaultShader = "Unlit/Transparent Colored";

	/// <summary>
	/// An atlas holding one sprite, spriteName, that covers the whole texture. The atlas material
	/// is a copy of template (or an unlit transparent material) showing the texture. The atlas
	/// object is placed under parent when one is given.
	/// </summary>
	public static UIAtlas CreateAtlasForTexture(Texture texture, string spriteName, Material template, Transform parent)
	{
		var go = new GameObject("Atlas " + spriteName);
		if (parent != null)
		{
			go.transform.parent = parent;
		}

		Material material = template != null ? new Material(template) : new Material(Shader.Find(DefaultShader));
		material.mainTexture = texture;

		UIAtlas atlas = go.AddComponent<UIAtlas>();
		atlas.spriteMaterial = material;
		atlas.spriteList = new List<UISpriteData>
		{
			new UISpriteData
			{
				name = spriteName,
				x = 0,
				y = 0,
				width = texture != null ? texture.width : 0,
				height = texture != null ? texture.height : 0,
			}
		};
		return atlas;
	}
}
