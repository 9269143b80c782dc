/*
 * Fits a list of UI child components to a sequence of content items. The ContentFill extension
 * reuses existing handles in order, destroys and removes any left over once content runs out, and
 * clones the prefab under the parent for extra items, calling the fill action on every kept or new
 * child. The grid overload hands the same arguments to SAUIGrid.Populate. ContentActivate never
 * creates or destroys anything: it switches existing components on for the items it fills and
 * switches the rest off.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public static class ContentFiller
{
    /// <summary>
    /// The handles list is changed in place, so afterwards it matches the shown children. Example:
    /// 3 handles and 5 items fill all 3 and add 2 clones; 3 handles and 1 item fill the first and
    /// destroy the other 2.
    /// </summary>
    public static void ContentFill<ComponentType, FillType>(this GameObject parent, ComponentType childPrefab, IList<ComponentType> componentHandles, IEnumerable<FillType> contents, Action<ComponentType, FillType> action)
        where ComponentType : Component
    {
        var contentEnum = contents.GetEnumerator();
        int i = 0;
        for (; i < componentHandles.Count; i++)
        {
            if (contentEnum != null)
            {
                if (contentEnum.MoveNext())
                {
                    action(componentHandles[i], contentEnum.Current);
                }
                else
                {
                    // A null enumerator marks the content as used up, so this and each later
                    // handle fall into the removal branch.
                    contentEnum = null;
                }
            }
            if (contentEnum == null)
            {
                GameObject.Destroy(componentHandles[i].gameObject);
                // The decrement makes the next pass look at the same index again, which now holds
                // the following handle after the removal.
                componentHandles.RemoveAt(i--);
            }
        }
        // This is reached with a live enumerator only when every handle got an item. The remaining
        // items each get a new clone of the prefab.
        if (contentEnum != null)
        {
            while (contentEnum.MoveNext())
            {
                GameObject child = NGUITools.AddChild(parent, childPrefab.gameObject);
                ComponentType childComp = child.GetComponent<ComponentType>();
                componentHandles.Add(childComp);
                action(childComp, contentEnum.Current);
            }
        }
    }

    public static void ContentFill<ComponentType, FillType>(SAUIGrid parentGrid, ComponentType childPrefab, IList<ComponentType> componentHandles, IEnumerable<FillType> contents, Action<ComponentType, FillType> action)
        where ComponentType : Component
    {
        parentGrid.Populate(childPrefab, contents, action, componentHandles);
    }

    /// <summary>
    /// Components and fillings are paired in order. Fillings beyond the number of components are
    /// skipped without error. Components beyond the number of fillings are deactivated by the loop
    /// below.
    /// </summary>
    public static void ContentActivate<ComponentType, FillType>(IEnumerable<ComponentType> components, IEnumerable<FillType> fillings, System.Action<ComponentType, FillType> filler)
        where ComponentType : Component
    {
        var componentEnum = components.GetEnumerator();
        foreach (FillType filling in fillings)
        {
            if (componentEnum.MoveNext())
            {
                componentEnum.Current.gameObject.SetActive(true);
                filler(componentEnum.Current, filling);
            }
        }
        while (componentEnum.MoveNext())
        {
            componentEnum.Current.gameObject.SetActive(false);
        }
    }
}
