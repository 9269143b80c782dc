/*
 * Base component that loads a texture by its MainTextureGUID through ResourceLoader and lets
 * subclasses apply it. Start calls Populate, which does nothing without an id and otherwise
 * dispatches to the play-mode or edit-mode hook. TryLoadMainTexture releases the previous texture
 * before loading a new one, so each component holds at most one loaded texture, and OnDestroy
 * calls Clean to release it.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class WeakTextureLink : MonoBehaviour
{
    public string MainTextureGUID;
    public Texture2D MainTexture;

    /// <summary>
    /// Remembers the loaded texture so it can be handed back to ResourceLoader.Release.
    /// </summary>
    Texture loadedResource;

    protected virtual void Start()
    {
        Populate();
    }

    protected virtual void Populate()
    {
        if (!string.IsNullOrEmpty(MainTextureGUID))
        {
            if (Application.isPlaying)
                PopulateForPlayMode();
            else
                PopulateForEditMode();
        }
    }

    protected virtual void PopulateForPlayMode()
    {
    }
    
    protected virtual void PopulateForEditMode()
    {
    }

    protected virtual void Update()
    {
    }

    protected Texture TryLoadMainTexture()
    {
        Texture texture = null;
        // Outside play mode nothing is loaded and null is returned.
        if (Application.isPlaying)
        {
            if (loadedResource != null)
            {
                CleanLoadedResource();
            }

            // Pooled jpeg textures are retained by this load, and CleanLoadedResource balances
            // that.
            texture = loadedResource = ResourceLoader.Instance.Load(MainTextureGUID) as Texture;
            if (loadedResource == null)
            {
                Logger.ErrorCh(LogChannels.UI, LogErrorType.Default, "Failed to load texture resource: " + MainTextureGUID + " for " + GetHierarchicalPathOfGameObject(gameObject));
            }
        }

        return texture;
    }

    string GetHierarchicalPathOfGameObject(GameObject go)
    {
        string path = go.name;
        Transform parent = go.transform.parent;
        // Builds a path such as "Root/Panel/Icon" for the error log.
        while (parent)
        {
            path = parent.gameObject.name + "/" + path;
            parent = parent.parent;
        }
        return path;
    }

    public virtual List<string> GetTextureIds()
    {
        List<string> ids = new List<string>();
        if (!string.IsNullOrEmpty(MainTextureGUID))
        {
            ids.Add(MainTextureGUID);
        }
        return ids;
    }

    public virtual void OnBeforeSerialize()
    {
    }

    public virtual void OnAfterDeserialize()
    {
    }

    protected virtual void Clean()
    {
        CleanLoadedResource();
    }

    protected void CleanLoadedResource()
    {
        // HasInstance avoids creating a loader during teardown; without a loader the reference is
        // kept.
        if (loadedResource && ResourceLoader.HasInstance())
        {
            ResourceLoader.Instance.Release(loadedResource);
            loadedResource = null;
        }
    }

    protected virtual void OnDestroy()
    {
        Clean();
    }
}
