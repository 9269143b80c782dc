/*
 * Shows the linked texture on a Renderer through a material created from MaterialShader. Populate
 * builds or updates the material and, on success, assigns it to the renderer; on failure it calls
 * Clean. Clean detaches the material if the renderer still uses it, destroys it, and then releases
 * the texture through the base class.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(Renderer))]
public class WeakTextureRendererLink : WeakTextureLink, ISerializationCallbackReceiver
{
    public Shader MaterialShader;

    Material material;

    protected override void PopulateForPlayMode()
    {
        // When a material already exists the condition is false, so OnPopulated receives false and
        // runs Clean.
        OnPopulated(material == null && TryPopulateMaterial());
    }

    protected override void PopulateForEditMode()
    {
        // In edit mode TryLoadMainTexture returns null, so this path ends in Clean.
        OnPopulated(TryPopulateMaterial());
    }


    bool TryPopulateMaterial()
    {
        // Without a shader nothing is loaded.
        if (MaterialShader == null)
        {
            return false;
        }

        Texture texture = TryLoadMainTexture();
        if (texture != null)
        {
            if (!material)
            {
                material = new Material(MaterialShader);
            }
            // DontSave keeps the runtime material out of scene and asset saving.
            material.hideFlags = HideFlags.DontSave;
            material.shader = MaterialShader;
            material.mainTexture = texture;
            return true;
        }

        return false;
    }

    void OnPopulated(bool success)
    {
        if (success)
        {
            var rend = GetComponent<Renderer>();
            if (rend)
            {
                rend.material = material;
            }
        }
        else
        {
            Clean();
        }
    }

    protected override void Clean()
    {
        if (material)
        {
            var rend = GetComponent<Renderer>();
            if (Application.isPlaying)
            {
                // Play mode compares against Renderer.material and edit mode against
                // sharedMaterial, because reading Renderer.material creates a material instance.
                if (rend && rend.material == material)
                {
                    rend.materials = new Material[0];
                }
            }
            else
            {
                if (rend && rend.sharedMaterial == material)
                {
                    rend.sharedMaterials = new Material[0];
                }
            }
            GameObjectUtils.Destroy(material);
        }
        
        base.Clean();
    }
}
