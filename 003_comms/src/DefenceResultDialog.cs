/*
 * Shows the result of a battle fought against the player's base as a dialog. Show loads the dialog
 * prefab from shared config, or from baked config when the shared entry is null, and hands it the
 * battle result. Start reads that result to fill the win and loss nodes, attacker name, honour
 * change, time since the battle and a list of earlier defences. The primary world is paused while
 * the dialog exists and unpaused in OnDestroy.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class DefenceResultDialog : BaseDialog
{
    [SerializeField]
    private GameObject[] AttackerWonNodes;

    [SerializeField]
    private GameObject[] AttackerLostNodes;

    [SerializeField]
    private UILabel AttackerNameLabel;

    [SerializeField]
    private ResourceAmountSymbol Honour;

    [SerializeField]
    private UILabel DefenceAge;

    [SerializeField]
    private GameObject RecentDefencesHolder;

    [SerializeField]
    private SAPooledUITable RecentDefencesGrid;

    [SerializeField]
    private BattleLogItem RecentDefenceItem;

    /// <summary>
    /// Upper bound on entries in the recent-defences list.
    /// </summary>
    [SerializeField]
    private int MaxRecentDefencesToShow;

    private BattleResultTO battleResult;

    public static void Show(BattleResultTO battleResult)
    {
        UnityAsset defenceDialogAsset = Config.Shared.uiConfig.defenceResultDialog ?? Config.SharedBaked.uiConfig.defenceResultDialog;
        if (defenceDialogAsset != null)
        {
            GameObject defenceDialogPrefab = ResourceLoader.Instance.Load(defenceDialogAsset) as GameObject;
            if (defenceDialogPrefab != null)
            {
                // The result is assigned after the prefab is added. This works because Unity runs
                // Start on the new instance later, not during instantiation.
                var instance = RootUI.AddDialogPrefab<DefenceResultDialog>(defenceDialogPrefab);
                instance.battleResult = battleResult;
            }
        }
    }

    protected override void Start()
    {
        base.Start();

        if (TileWorld.Primary != null)
        {
            // Paused here and released only in OnDestroy, so the world stays stopped for the
            // dialog's whole life.
            TileWorld.Primary.Paused = true;
        }

        // Exactly one of the two node sets is active, chosen by whether the attacker won.
        GameObjectUtils.SetAllActive(this.battleResult.attackerWon, this.AttackerWonNodes);
        GameObjectUtils.SetAllActive(!this.battleResult.attackerWon, this.AttackerLostNodes);

        if (this.AttackerNameLabel != null)
        {
            this.AttackerNameLabel.text = this.battleResult.attackerName;
        }

        if (this.Honour != null)
        {
            this.Honour.SetType(ResourceType.Honour);
            this.Honour.SetAmount(this.battleResult.defenderHonourChange, false);
        }
        
        if (this.DefenceAge != null)
        {
            var defenceDate = DateUtils.UnixTimeStampToDateTime(this.battleResult.timestamp);
            // The age is server time minus the battle's Unix timestamp, turned into a friendly
            // span and inserted into the "[Time] ago" template.
            var timeAgo = DateUtils.CreateFriendlyTimeSpanString(ServerTime.Instance.GetCurrentTime() - defenceDate, string.Empty, false);
            PopulateUtil.Populate(this.DefenceAge, Lang.Tran("battle-log-time-ago", "Time", timeAgo, "[Time] ago"));
        }

        if (this.RecentDefencesGrid != null && this.RecentDefenceItem != null) 
        {
            List<BattleResultTO> recentDefenceData = Session.Instance.Profile.Records.RecentDefences;
            var shownDefences = new List<BattleResultTO>();
            // The list is walked from the end, newest first, starting one below the last index.
            // For example, 5 records and a maximum of 3 add indices 3, 2, 1. An empty list gives
            // fromIndex -1 and adds nothing.
            var fromIndex = recentDefenceData.Count - 1;
            var toIndex = Mathf.Max(fromIndex - MaxRecentDefencesToShow, 0);
            for (int i = fromIndex - 1; i >= toIndex; i--) 
            {
                shownDefences.Add(recentDefenceData[i]);
            }

            // The holder is hidden when there is nothing to list.
            GameObjectUtils.SetActiveIfExists(this.RecentDefencesHolder, shownDefences.Count > 0);
            if (shownDefences.Count > 0) 
            {
                this.RecentDefencesGrid.Populate(
                this.RecentDefenceItem,
                shownDefences,
                delegate(BattleLogItem item, BattleResultTO defence)
                {
                    item.Populate(defence, false);
                });
            }
        }
    }

    public override void Close()
    {
        base.Close();
    }
    
    void OnDestroy()
    {
        if (TileWorld.Primary != null)
        {
            TileWorld.Primary.Paused = false;
        }
    }
}
