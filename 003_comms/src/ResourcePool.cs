/*
 * Reference-counts loaded Unity objects so that repeated loads of one id share a single object.
 * Each entry is indexed both by id, for lookups before loading, and by object, for counting and
 * release. Retain adds one to the count, and Release subtracts one and destroys the object when
 * the count reaches zero. Objects released without ever being retained are destroyed immediately.
 */
using System.Text;
using System.Collections.Generic;
using UnityEngine;

public class ResourcePool
{
    // Id/value pair
    private Dictionary<string, RetainedResource> retainsById = new Dictionary<string, RetainedResource>();
    // Instance/value pair
    private Dictionary<Object, RetainedResource> retainsByResource = new Dictionary<Object, RetainedResource>();

    private class RetainedResource
    {
        public string Id;
        public int Count;
        public Object Resource;
    }

    public ResourcePool()
    {
        
    }

    public Object FindRetained(string id)
    {
        Object res = null;
        RetainedResource retainedRes;
        retainsById.TryGetValue(id, out retainedRes);
        if (retainedRes != null)
        {
            res = retainedRes.Resource;
        }
        return res;
    }

    /// <summary>
    /// Counts by object instance. Retaining an already pooled object under another id only raises
    /// its count and keeps its first id. A new object under an existing id replaces the id entry,
    /// while the earlier object stays tracked by instance.
    /// </summary>
    public void Retain(string id, Object resource, bool preload = false)
    {
        if (resource == null) return;

        if (retainsByResource.ContainsKey(resource))
        {
            retainsByResource[resource].Count++;
        }
        else
        {
            RetainedResource retainedRes = new RetainedResource()
            {
                Id = id,
                Count = 1,
                Resource = resource
            };
            retainsById[id] = retainedRes;
            retainsByResource[resource] = retainedRes;
            
            if (Application.isPlaying)
            {
                Logger.InfoCh(LogChannels.Resource, "Pooled " + resource.name + "(" + id + ")");
            }
        }
    }

    public void Release(Object resource)
    {
        if (resource == null) return;

        if (retainsByResource.ContainsKey(resource))
        {
            RetainedResource retainedRes = retainsByResource[resource];
            // Retaining twice and releasing twice brings the count to zero, which removes both map
            // entries and destroys the object.
            if ((--retainedRes.Count) <= 0)
            {
                // Remove from the pool
                retainsById.Remove(retainedRes.Id);
                retainsByResource.Remove(resource);
                OnFullyReleased(resource);

                if (Application.isPlaying)
                {
                    Logger.InfoCh(LogChannels.Resource, "Released from pool " + resource.name + "(" + retainedRes.Id + ").");
                }
            }
        }
        else
        {
            // An object this pool never retained is destroyed immediately.
            OnFullyReleased(resource);
        }
    }


    void OnFullyReleased(Object resource)
    { 
        // There are no outstanding references to this object and it can be removed.
        if (resource is RenderTexture)
        {
            // Render textures are released, returned to the temporary pool and then destroyed.
            RenderTexture rt = (RenderTexture)resource;
            rt.Release(); 
            RenderTexture.ReleaseTemporary(rt);
            GameObjectUtils.Destroy(resource);
        }
        else
        {
            // Any other object is destroyed once fully released.
            bool unloadUnusedAssets = true;
            if (unloadUnusedAssets)
            {
                GameObjectUtils.Destroy(resource);
            }
        }
    }

    public string GetDebugReportString()
    {
        StringBuilder report = new StringBuilder();
        report.AppendLine("Resource pool report:");
        // Lists entries from the by-object map, which holds every live retained object.
        foreach (RetainedResource res in this.retainsByResource.Values)
        {
            Object resource = res.Resource;
            report.AppendFormat("Res: {0} ({1}), count: {2} name:{3}\n", res.Id, resource != null ? resource.ToString() : "NULL", res.Count, resource != null ? resource.name : string.Empty);
        }
        report.AppendFormat("Total resources: {0}", (retainsByResource.Count).ToString());
        return report.ToString();
    }
}
