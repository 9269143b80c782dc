/*
 * Lists the player's recent attacks or defences, pausing the primary tile world while the dialog
 * is open and unpausing it on destroy. The tab handler chooses attacks for tab 0 and defences
 * otherwise, then rebuilds the list. Without tabs the list is built at once with showAttacks still
 * false, so defences are shown. Refresh keeps only non-campaign battles with recorded replay
 * inputs, sorts them newest first and hands them to Populate. Populate fills pooled rows and wires
 * each row to SetSelected, which fills the detail pane and keeps one row button disabled as the
 * selection marker.
 */
using System.Collections.Generic;
using com.torvinex.wolf.model;
using UnityEngine;

public class BattleLogDialog : BaseDialog
{
    public SAPooledUITable Grid;
    public UILabel noRecentAttacks;
    public BattleLogItem LogItemPrefab;
    public BattleLogDetail Detail;
    public BooleanSwitcher BattleLogPanel;

    public SATabbedUI Tabs;

    private int initialTabIndex;
    private bool showAttacks;

    private ButtonSymbol previousLogItemClicked;

    public static void Show(bool startWithDefence = false)
    {
        BattleLogDialog dialog = RootUI.AddDialogPrefab<BattleLogDialog>(ResourceLoader.Instance.Load("UI/dialogs/BattleLogDialog"));

        if (dialog && startWithDefence)
        {
            // This is set right after the dialog is created and before its Start runs, so Start
            // opens on the defence tab.
            dialog.initialTabIndex = 1;
        }
    }

    protected override string GetTrackingAppFunnelPage()
    {
        return "battle_log";
    }

    protected override void Start()
    {
        base.Start();

        if(TileWorld.Primary != null)
        {
            TileWorld.Primary.Paused = true;
        }

        if (Tabs)
        {
            Tabs.TabChanged += HandleTabChanged;
            Tabs.SetActiveTab(initialTabIndex);
        }
        else
        {
            Refresh();
        }

        RoosterUtils.SetRoosterToCurrentTime(RoosterType.LogViewTime);
    }

    private void HandleTabChanged(int tabIndex)
    {
        // Tab 0 is attacks, and any other tab index shows defences.
        showAttacks = tabIndex == 0;
        Refresh();
    }

    private void Refresh()
    {
        List<BattleResultTO> battles;
        UserProfile profile = Session.Instance.Profile;
        if (showAttacks)
        {
            battles = profile.Records.RecentAttacks;
        }
        else
        {
            battles = profile.Records.RecentDefences;
        }
        // FindAll returns a new list, so the sort below doesn't reorder the profile's stored
        // records.
        battles = battles.FindAll((BattleResultTO b)=>
        {
            return (b.replay != null) && (b.replay.inputs != null) && b.replay.inputs.Count > 0 && string.IsNullOrEmpty(b.campaignId);
        });

        // The comparison subtracts left from right, which sorts timestamps in descending order so
        // the newest battle comes first.
        battles.Sort((BattleResultTO left, BattleResultTO right) =>
        {
            return (int)(right.timestamp - left.timestamp);
        });
       
        Populate(battles);
    }

    public void SetSelected(BattleResultTO result, BattleLogItem ui)
    {
        if (Detail)
        {
            Detail.Populate(result, showAttacks);
        }
        
        // Enable the previously selected item and disable the currently selected item
        if ( previousLogItemClicked )
        {
            // Re-enabling the old row before disabling the new one keeps exactly one disabled row.
            previousLogItemClicked.Enabled = true;
        }
        ButtonSymbol currentlySelected = ui.GetComponent<ButtonSymbol>();
        if (currentlySelected)
        {
            currentlySelected.Enabled = false;
        }
        previousLogItemClicked = currentlySelected;
    }

    public void Populate(List<BattleResultTO> battles)
    {

        bool isEmpty = battles==null||battles.Count==0;
        BattleLogPanel.SetSwitch(!isEmpty);

        // Clearing the selection before repopulating lets the first row built below become
        // selected automatically.
        if (previousLogItemClicked)
        {
            previousLogItemClicked.Enabled = true;
            previousLogItemClicked = null;
        }

        if (!isEmpty)
        {
            Grid.Populate<BattleLogItem, BattleResultTO>(LogItemPrefab, battles, (BattleLogItem ui, BattleResultTO battleResult) =>
            {
                NGUITools.SetActive(ui.gameObject, true);
                ui.Populate(battleResult, showAttacks);
                ButtonSymbol button = ui.GetComponent<ButtonSymbol>();
                // Pooled rows are reused, so old click handlers are removed before the new one is
                // added. Without this, one click would also select a battle from an earlier fill.
                button.ResetOnClick();
                button.OnClick += (ButtonSymbol obj) =>
                {
                    SetSelected(battleResult, ui);
                };
                
                // Only the first row filled after the reset is auto-selected, because SetSelected
                // sets previousLogItemClicked.
                if (previousLogItemClicked == null)
                {
                    SetSelected(battleResult, ui);
                }
            });
        }
    }

    private void OnDestroy()
    {
        if(TileWorld.Primary != null)
        {
            TileWorld.Primary.Paused = false;
        }
    }
}
