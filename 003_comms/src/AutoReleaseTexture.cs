/*
 * Puts a texture on a renderer's material and asks for destruction once the main texture is
 * replaced; a destroyed renderer never triggers it.
 */
using UnityEngine;

public class AutoReleaseTexture : GenericAutoRelease<Texture2D, Renderer>
{
	public AutoReleaseTexture()
	{
	}

	protected override void SetOnContainer(Renderer container, Texture2D resource)
	{
		container.material.mainTexture = resource;
	}

	protected override bool ShouldDestroy(Renderer container, Texture2D resource)
	{
		return container && container.material.mainTexture != resource;
	}
}
