/*
 * Opens the alliance search dialog from its configured prefab, returning null when the prefab
 * fails to load.
 */
using UnityEngine;

[RequireComponent(typeof(SearchAllianceUI))]
public class SearchAllianceDialog : BaseDialog
{
    public static SearchAllianceDialog Show()
    {
        var prefab = ResourceLoader.Instance.Load(Config.UIConfig.searchAllianceDialog);
        if (prefab)
        {
            return RootUI.AddDialogPrefab<SearchAllianceDialog>(prefab);
        }

        return null;
    }
}
