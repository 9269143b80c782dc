/*
 * Puts a texture on a renderer's material and asks for destruction once that material's main
 * texture differs; a missing renderer never does.
 */
using UnityEngine;

public class AutoReleaseTexture : GenericAutoRelease<Texture2D, Renderer>
{
  protected override void SetOnContainer(Renderer container, Texture2D resource)
  {
    container.material.mainTexture = resource;
  }

  protected override bool ShouldDestroy(Renderer container, Texture2D resource)
  {
    if ((Object) container != (Object) null)
      return (Object) container.material.mainTexture != (Object) resource;
    else
      return false;
  }
}
