/*
 * Finds visual effect assets and the scene nodes to place them on. The node names for each
 * VFXNodeType come from Config.VFXNodeConfig. GetNodeOfType picks one of the supplied nodes whose
 * name is listed for a type, either by cycle position or at random. The FindAsset methods take the
 * first effect of a type in a set and prefer a faction-resolved prefab; the node variants also
 * require a matching node.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public static class VFXUtils
{
    /// <summary>
    /// If several name lists share a type, the last one wins. Valid nodes are ordered by name list,
    /// then by fxNodes order, and a node appears once per name it matches. With cyclePosition 7 and
    /// three valid nodes, index 1 is picked; a negative position picks at random, since Range's
    /// upper bound is exclusive for ints.
    /// </summary>
    public static GameObject GetNodeOfType(ICollection<GameObject> fxNodes, VFXNodeType nodeType, int cyclePosition = -1)
    {
        if (fxNodes != null && fxNodes.Count > 0 && Config.VFXNodeConfig != null)
        {
            VFXNodeNames nodeNamesForType = null;
            foreach (VFXNodeNames nodeNames in Config.VFXNodeConfig.vfxNodeNames)
            {
                if (nodeNames.type == nodeType)
                {
                    nodeNamesForType = nodeNames;
                }
            }

            List<GameObject> validNodes = new List<GameObject>();
            if (nodeNamesForType != null)
            {
                foreach (string nodeName in nodeNamesForType.nodeNames)
                {
                    foreach (GameObject realNode in fxNodes)
                    {
                        if (realNode.name == nodeName)
                        {
                            validNodes.Add(realNode);
                        }
                    }
                }
            }

            if (validNodes.Count > 0)
            {
                int index = 0;
                if (cyclePosition > -1)
                {
                    int nodeCount = validNodes.Count;
                    index = cyclePosition % nodeCount;
                }
                else
                {
                    index = UnityEngine.Random.Range(0, validNodes.Count);
                }
                return validNodes[index];
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the type of the first name list containing nodeId. On no match the out value is the
    /// enum default and the result is false.
    /// </summary>
    public static bool GetNodeTypeFromNodeId(string nodeId, out VFXNodeType nodeType)
    {
        nodeType = default(VFXNodeType);

        foreach (VFXNodeNames nodeNames in Config.VFXNodeConfig.vfxNodeNames)
        {
            foreach (string name in nodeNames.nodeNames)
            {
                if (name == nodeId)
                {
                    nodeType = nodeNames.type;
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// True when the first effect of this type in the set yields a non-null asset. A prefab
    /// resolved for the faction replaces the plain effect.
    /// </summary>
    public static bool FindAssetByType(VFXSetTemplate vfxSet, ICollection<GameObject> fxNodes, VFXNodeType nodeType, FactionConfig faction, out UnityAsset asset)
    {
        asset = null;

        if (vfxSet != null)
        {
            foreach (VFXTemplate vfx in vfxSet.vfx)
            {
                if (vfx.vfxType == nodeType)
                {
                    asset = vfx.vfxEffect;

                    UnityAsset resolvedFactionAsset = FactionUtils.Resolve(vfx.factionPrefab, faction);
                    if (resolvedFactionAsset != null)
                    {
                        asset = resolvedFactionAsset;
                    }
                    break;
                }
            }

            if (asset != null)
            {
                return true;
            }
        }

        return false;
    }
    /// <summary>
    /// Uses the same asset lookup as FindAssetByType, then picks a random node of that type.
    /// Returns false when no node matches, even though asset may already be set.
    /// </summary>
    public static bool FindAssetAndNodeByType(VFXSetTemplate vfxSet, ICollection<GameObject> fxNodes, VFXNodeType nodeType, FactionConfig faction, out UnityAsset asset, out GameObject node)
    {
        asset = null;
        node = null;

        if (vfxSet != null)
        {
            foreach (VFXTemplate vfx in vfxSet.vfx)
            {
                if (vfx.vfxType == nodeType)
                {
                    asset = vfx.vfxEffect;

                    UnityAsset resolvedFactionAsset = FactionUtils.Resolve(vfx.factionPrefab, faction);
                    if (resolvedFactionAsset != null)
                    {
                        asset = resolvedFactionAsset;
                    }
                    break;
                }
            }

            if (asset != null)
            {
                node = GetNodeOfType(fxNodes, nodeType);
                if (node != null)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Matches by comparing the lower-cased enum name with the lower-cased string. nodeType is read
    /// only once an asset is found, and by then it holds the matched type.
    /// </summary>
    public static bool FindAssetAndNodeByString(VFXSetTemplate vfxSet, ICollection<GameObject> fxNodes, string nodeTypeString, FactionConfig faction, out UnityAsset asset, out GameObject node)
    {
        asset = null;
        node = null;

        if (vfxSet != null)
        {
            VFXNodeType nodeType = 0;

            foreach (VFXTemplate vfx in vfxSet.vfx)
            {
                if (vfx.vfxType.ToString().ToLower() == nodeTypeString.ToLower())
                {
                    asset = vfx.vfxEffect;

                    //Use faction based prefab if it exists
                    UnityAsset resolvedFactionAsset = FactionUtils.Resolve(vfx.factionPrefab, faction);
                    if (resolvedFactionAsset != null)
                    {
                        asset = resolvedFactionAsset;
                    }
                    nodeType = vfx.vfxType;
                    break;
                }
            }

            if (asset != null)
            {
                node = GetNodeOfType(fxNodes, nodeType);
                if (node != null)
                {
                    return true;
                }
            }
        }

        return false;
    }
}
