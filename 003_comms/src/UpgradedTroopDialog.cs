/*
 * Announces a troop upgrade. ShowForTroop loads the prefab, adds it through RootUI and stores the
 * troop, and Start then fills in the description, a detail panel and the stat bars. Unity runs
 * Start after the creating code has returned, so the troop set in ShowForTroop is already there.
 * Without a troop, Start only runs the base setup.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

public class UpgradedTroopDialog : BaseDialog
{	
    [SerializeField] private TroopDetailPanel detailsPrefab;
    [SerializeField] private GameObject detailsHolder;
    [SerializeField] private List<StatBarSymbol> statBars;

    private TroopDetailPanel detailsPanel;
    private TroopTemplate troop;

    protected override void Start()
    {
        base.Start();

        if (troop != null)
        {
            if (Dialog)
            {
                Dialog.Desc = Lang.Tran("upgrade-troopupgraded-lvl", new Dictionary<string, string> 
                { 
                    { "name", EntityConfigUtils.GetName(troop).ToUpper() },
                    { "level", StringUtils.AddCommasToNumber(troop.level) }
                }, "[name] UPGRADED TO LEVEL [level]");
            }

            if (detailsPrefab)
            {
                // Falls back to the dialog's own object when no holder is assigned.
                var holder = detailsHolder ? detailsHolder : gameObject;
                detailsPanel = NGUITools.AddChild(holder, detailsPrefab.gameObject).GetComponent<TroopDetailPanel>();
                // The panel only shows the troop: its texts are hidden and its upgrade buttons are
                // turned off.
                detailsPanel.ShowTexts = false;
                detailsPanel.SetTemplate(troop);
                detailsPanel.ShowUpgradeButtons(false);
            }

            // Looks up the troop one level below on the same path and passes it to
            // PopulateUpgradeStats with the bars.
            var prevTroop = EntityConfigUtils.FindTroopByPathAndLevel(troop.upgradePath, troop.level - 1, false);
            StatBarSymbol.PopulateUpgradeStats(statBars, prevTroop, null, true);

            foreach (var bar in statBars) 
            { 
                // Only the bars that population left active are animated.
                if (bar.gameObject.activeSelf)
                {
                    bar.AnimateToNextStat();
                }
            }
        }
    }

    public static UpgradedTroopDialog ShowForTroop(TroopTemplate troop)
    {
        // Returns null without adding a dialog when the prefab fails to load.
        var prefab = ResourceLoader.Instance.Load(Config.UIConfig.troopUpgradedDialog);

        if (prefab != null)
        {
            var dlg = RootUI.AddDialogPrefab<UpgradedTroopDialog>(prefab);
            dlg.troop = troop;
            return dlg;
        }

        return null;
    }
}
