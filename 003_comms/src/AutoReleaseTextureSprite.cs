/*
 * Shows a texture on a UISprite by wrapping it in a generated single-texture atlas, with optional
 * deferred loading. LoadAsync queues an asset, and TryLoadQueue loads it once it is already
 * retained in the pool or the loader grants a slow load. Until then, Update retries every frame,
 * then fades the sprite in. A material or shader requested before the atlas exists is held and
 * applied right after loading, and OnRelease destroys the generated atlas.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using com.torvinex.wolf.config;


[RequireComponent (typeof(UISprite))]
public class AutoReleaseTextureSprite : GenericAutoRelease<Texture, UISprite>
{
	/// <summary>
	/// Each character outside letters and digits becomes "_", so "icon-01 big" gives sprite name
	/// "icon_01_big".
	/// </summary>
	public static Regex NameFixer = new Regex ("[^a-z0-9]", RegexOptions.IgnoreCase);

	private UIAtlas atlas;
	private UnityAsset queuedAsset;
	private Shader queuedShader;
	private Material queuedMaterial;

	protected override void SetOnContainer (UISprite container, Texture resource)
	{
		queuedAsset = null;
		queuedShader = null;

		string name = NameFixer.Replace (string.Empty + resource, "_");

		// A null resource concatenates to an empty string, so it falls back to "auto".
		if (string.IsNullOrEmpty (name)) {
			name = "auto";
		}
			
		this.atlas = AtlasUtils.CreateAtlasForTexture (resource, name, container.material, this.transform);
		container.atlas = atlas;
		container.spriteName = name;
	}

	/// <summary>
	/// Clearing the atlas makes Update keep retrying; alpha drops to 0 only if the immediate
	/// attempt left the asset queued.
	/// </summary>
	public void LoadAsync (UnityAsset asset)
	{
		EnsureContainer ();

		if (container) {
			container.atlas = null;
			this.queuedAsset = asset;

			TryLoadQueue (false);

			if (queuedAsset != null) {
				container.alpha = 0f;
			}
		}
	}

	/// <summary>
	/// Applies now if an atlas exists, else holds the material for the queued load; with neither,
	/// the call is ignored.
	/// </summary>
	public void SetMaterialToCurrent (Material material)
	{
		if (atlas != null) {
			UIUtils.ReplaceMaterial (this.atlas, material);
		} else if (queuedAsset != null) {
			queuedMaterial = material;
		}
	}

	public void SetShaderToCurrent (Shader shader)
	{
		if (atlas != null) {
			atlas.spriteMaterial.shader = shader;
		} else if (queuedAsset != null) {
			queuedShader = shader;
		}
	}

	/// <summary>
	/// While an asset is queued, base.Update is skipped. The fade adds 5 per second, taking about
	/// 0.2 seconds from 0 to 1.
	/// </summary>
	protected override void Update ()
	{
		if (queuedAsset != null && container != null && container.atlas == null) {
			TryLoadQueue (true);
		} else {
			if (container && atlas && container.atlas == atlas && container.alpha < 1f) {
				container.alpha += Time.deltaTime * 5f;
			}
            
			base.Update ();
		}
	}

	private void TryLoadQueue (bool doFade)
	{
		if (queuedAsset != null && container != null) {
			if (ResourceLoader.Instance.Pool.FindRetained (queuedAsset.id) != null || ResourceLoader.Instance.TrySlowLoad ()) {
				// Read before Set because SetOnContainer clears queuedShader.
				Material material = queuedMaterial;
				Shader shader = queuedShader;

				if (doFade) {
                container.alpha = 0f;
                }

				Set (ResourceLoader.Instance.Load (queuedAsset) as Texture);

				if (material != null && atlas) {
					UIUtils.ReplaceMaterial (atlas, material);
				}

				if (shader && atlas) {
					atlas.spriteMaterial.shader = shader;
				}
			}
		}
	}

	protected override void OnRelease (UISprite container, Texture resource)
	{
		queuedAsset = null;
		queuedShader = null;
		queuedMaterial = null;

		if (atlas) {
			if (container) {
				// Alpha is restored so a reused sprite is not left transparent from a fade.
				container.alpha = 1;
			}

			GameObjectUtils.Destroy (atlas);
			atlas = null;
		}
        
		base.OnRelease (container, resource);
	}

	protected override bool ShouldDestroy (UISprite container, Texture resource)
	{
		// Reports the atlas as replaceable once the sprite shows a different atlas.
		return container && atlas && container.atlas != atlas;
	}
}
