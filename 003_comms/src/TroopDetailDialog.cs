/*
 * A non-blocking dialog that hosts a TroopDetailPanel and lets the player page through a list of
 * upgrade paths. Show loads the dialog prefab named in config and adds it to the root UI. Awake
 * creates the panel from detailsPrefab, SetTroops wires the list into the required PanelSelector,
 * and each selection resolves the profile's template for that path and hands it to the panel.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;
#region Symbols


[RequireComponent(typeof(PanelSelector))]

#endregion

public class TroopDetailDialog : BaseDialog
{
    List<UpgradePath> troopUpgradePaths;

    public override bool IsBlocking { get { return false; } }

    [SerializeField]
    TroopDetailPanel detailsPrefab;
    TroopDetailPanel detailsPanel;

    string upgradePathId;

    public static TroopDetailDialog Show()
    {
        var prefab = Config.Shared.uiConfig.troopDetailDialogPrefab;
        var popupObject = ResourceLoader.Instance.Load(prefab);
        var dialog = RootUI.AddDialogPrefab<TroopDetailDialog>(popupObject);
        return dialog;
    }

    public void Awake()
    {
        if (this.detailsPrefab)
        {
            this.detailsPanel = NGUITools.AddChild(this.gameObject, this.detailsPrefab.gameObject).GetComponent<TroopDetailPanel>();
        }
    }

    protected override string GetTrackingAppFunnelPage() { return "troop_detail"; }

    public void SetTroops(List<UpgradePath> troops)
    {
        this.troopUpgradePaths = troops;

        var panelSelector = this.GetComponent<PanelSelector>();
        if(panelSelector != null)
        {
            // The selector reports the panel's current troop path so the PanelSelector can locate
            // the shown entry, and choosing another entry passes its path and index to
            // SetTemplate.
            panelSelector.Setup<UpgradePath>(this.troopUpgradePaths,
                selector: () => 
                {
                    return this.detailsPanel.Troop.upgradePath;
                },
                onSelected: (newIndex, newTroop) => 
                {
                    this.SetTemplate(newTroop, newIndex);
                });
        }
    }

    
    /// <summary>
    /// An index of -1 lets the panel find the position itself by searching the list.
    /// </summary>
    public void SetTemplate(UpgradePath upgradePath, int index = -1)
    {
        this.upgradePathId = upgradePath.id;
        if (this.detailsPanel)
        {
            var template = Session.Instance.Profile.Troops.GetTemplateByUpgradePath(upgradePath);;
            this.detailsPanel.SetTemplate(template, this.troopUpgradePaths, index);
        }
    }

    public void ShowUpgradeButtons(bool show)
    {
        if(this.detailsPanel)
        {
            this.detailsPanel.ShowUpgradeButtons(show);
        }
    }
}
