/*
 * Shows the linked texture on a UISprite by wrapping it in a generated one-sprite atlas.
 * TryPopulateAtlas skips work when the id has not changed since the last attempt. It replaces any
 * previous atlas and sizes the sprite to the texture. Clean detaches and destroys the atlas, then
 * releases the texture through the base class.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite))]
[ExecuteInEditMode]
public class WeakTextureUISpriteLink : WeakTextureLink, ISerializationCallbackReceiver
{
    const string SpriteName = "Sprite";

    string lastTextureGuid;
    UIAtlas atlas;

    protected override void PopulateForPlayMode()
    {
        // In play mode an atlas is built only when neither this component nor the sprite already
        // has one.
        if (atlas == null && GetComponent<UISprite>().atlas == null)
        {
            TryPopulateAtlas();
        }
    }

    protected override void PopulateForEditMode()
    {
        if (TryPopulateAtlas())
        {
            UIPanel panel = UIPanel.Find(transform, false);
            panel.Invalidate(true);
        }
    }

    bool TryPopulateAtlas()
    {
        // The id is recorded before loading, so an id that failed to load is not tried again until
        // it changes.
        if (lastTextureGuid == MainTextureGUID)
        {
            return false;
        }
        lastTextureGuid = MainTextureGUID;

        var mainTexture = TryLoadMainTexture();
        if (mainTexture != null)
        {
            if (atlas)
            {
                // The previous generated atlas is destroyed immediately so it is not left behind
                // when replaced.
                DestroyImmediate(atlas.gameObject);
            }
            
            atlas = AtlasUtils.CreateAtlasForTexture(mainTexture, SpriteName, null, null);
            atlas.gameObject.name = "TexturePreviewAtlas";
            // HideAndDontSave keeps the generated atlas out of the hierarchy and out of saved
            // scenes.
            atlas.gameObject.hideFlags = HideFlags.HideAndDontSave;
            UISprite rend = GetComponent<UISprite>();
            if (rend)
            {
                UISpriteData sprite = atlas.GetSprite(SpriteName);
                if (sprite != null)
                {
                    // The sprite rectangle is sized to the full texture in pixels.
                    sprite.width = mainTexture.width;
                    sprite.height = mainTexture.height;

                    rend.spriteName = SpriteName;
                    rend.atlas = atlas;
                }
            }
            return true;
        }
        return false;
    }

    protected override void Clean()
    {
        if (atlas)
        {
            var sprite = GetComponent<UISprite>();
            // The sprite's atlas is cleared only if it still points at the generated one.
            if (sprite && sprite.atlas == atlas)
            {
                sprite.atlas = null;
            }
            GameObjectUtils.Destroy(atlas.gameObject);
        }

        base.Clean();
    }
}
