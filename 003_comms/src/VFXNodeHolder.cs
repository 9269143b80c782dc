using System.Collections.Generic;
using UnityEngine;

public class VFXNodeHolder : MonoBehaviour
{
    [SerializeField]
    private List<GameObject> fxNodes;

    /// <summary>
    /// Lookup mirror of fxNodes, built lazily from the serialized list on first use so entries set
    /// in the inspector are included.
    /// </summary>
    private HashSet<GameObject> fxNodeSet;

    private HashSet<GameObject> FxNodeSet
    {
        get
        {
            if (fxNodeSet == null)
            {
                fxNodeSet = new HashSet<GameObject>(fxNodes);
            }
            return fxNodeSet;
        }
    }

    public ICollection<GameObject> FxNodes
    {
        get { return fxNodes; }
    }

    /// <summary>
    /// Appends only when the node is not already present and updates list and set together, so
    /// duplicates are ignored.
    /// </summary>
    public void AddFxNode(GameObject fxNode)
    {
        if (!FxNodeSet.Contains(fxNode))
        {
            fxNodes.Add(fxNode);
            FxNodeSet.Add(fxNode);
        }
    }

    public void AggregateHolder(VFXNodeHolder other)
    {
        // Merging a holder into itself is skipped, since every node would already be present.
        if (other != this)
        {
            foreach (GameObject fxNode in other.fxNodes)
            {
                AddFxNode(fxNode);
            }
        }
    }

    public static VFXNodeHolder Create(GameObject go, IEnumerable<GameObject> fxNodes)
    {
        VFXNodeHolder holder = go.AddComponent<VFXNodeHolder>();
        // The set has not been built yet, so its first access copies this new list.
        holder.fxNodes = new List<GameObject>(fxNodes);
        return holder;
    }
}
