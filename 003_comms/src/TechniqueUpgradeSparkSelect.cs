/*
 * Builds a fixed row of spark holders and a grid of draggable spark entries, and keeps the two in
 * step as sparks are equipped. The available sparks are a list with one entry per spark chunk of
 * each unlocked troop. RefreshSparkGrid counts them per UpgradePath, subtracts those sitting in
 * holders, then updates, destroys or creates grid entries to show what remains. SetUp must run
 * first: it fills the available list and the holders, then does the first refresh. A click on an
 * entry or a SelectSpark call puts a spark into the first empty holder, and every refresh reports
 * the equipped sparks through OnSparkChanged.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class TechniqueUpgradeSparkSelect : MonoBehaviour
{
    /// <summary>
    /// Invoked at the end of every refresh with the sparks in holders, in holder order.
    /// </summary>
    public SparkSelectDelegate OnSparkChanged;
    /// <summary>
    /// Number of holders SetUp asks the holder grid to create; each starts with no spark.
    /// </summary>
    public int NumSparkSlots = 5;

    public TechniqueUpgradeSparkHolder holderPrefab;
    public TechniqueUpgradeDraggableSpark sparkPrefab;

    public SAUIGrid holderGrid;
    public UIGrid sparkGrid;

    public UIScrollView SparkScrollView;

    /// <summary>
    /// Grid entries currently shown; each refresh updates, destroys or adds to it.
    /// </summary>
    private List<TechniqueUpgradeDraggableSpark> dragSparks = new List<TechniqueUpgradeDraggableSpark>();
    /// <summary>
    /// Passed to holderGrid.Populate in SetUp; refresh and selection read the holders from it.
    /// </summary>
    private List<TechniqueUpgradeSparkHolder> holders = new List<TechniqueUpgradeSparkHolder>();
    /// <summary>
    /// The same UpgradePath repeats once per owned chunk; it stays null until SetUp or
    /// OnUpgradeComplete fills it.
    /// </summary>
    private List<UpgradePath> sparkAvailable;
    public System.Action OnConfirm;

    /// <summary>
    /// True while OnUpgradeComplete empties holders, so holder change events don't each start a
    /// refresh.
    /// </summary>
    private bool ignoreChanges = false;

    void Start()
    {
    }

    public void OnDestroy()
    {

    }

    public void SetUp()
    {

        // Filled only once here; later SetUp calls reuse it, and OnUpgradeComplete reloads it.
        if (sparkAvailable == null)
        {
            sparkAvailable = GetAllSparkAvailable();
        }

        // One null per slot, only to give Populate one item per holder.
        List<UpgradePath> availableSlots = new List<UpgradePath>();

        for (int i = 0; i < this.NumSparkSlots; i++)
        {
            availableSlots.Add(null);
        }

        int count = 0;

        if (this.holderGrid != null)
        {
            this.holderGrid.Populate(this.holderPrefab, availableSlots,
                (TechniqueUpgradeSparkHolder holder, UpgradePath mat) =>
                {
                    // count is post-incremented, so names start at "Holder 0" while the position
                    // and highlight key below already see 1 for the first holder.
                    holder.name = "Holder " + (count++);
                    holder.transform.localPosition = new Vector3(count, count, 0);
                    // Spark changes made on a holder reach the grid through this handler.
                    holder.OnSparkChanged += OnSparkSelectionChanged;

                    var highlight = holder.GetComponent<ActionHighlightUi>();
                    if (highlight != null)
                    {
                        highlight.SetHighlightKey("technique-upgrade-" + count);
                    }
                }, this.holders);
        }

        RefreshSparkGrid();
    }

    void OnSparkSelectionChanged()
    {
        if(!ignoreChanges)
            RefreshSparkGrid();
    }
    

    public void OnUpgradeComplete()
    {
        // Reloads the chunk list from the profile, then empties every holder.
        this.sparkAvailable = GetAllSparkAvailable();

        this.ignoreChanges = true;
        foreach (var h in this.holders)
        {
            h.Spark = null;
        }
        this.ignoreChanges = false;
        
        // A single refresh covers all the cleared holders.
        RefreshSparkGrid();
    }
    
    void RefreshSparkGrid()
    {
        List<UpgradePath> equipped = new List<UpgradePath>();
        // Quantity left per UpgradePath: available [A, A, B] with A in one holder gives A:1, B:1
        // and equipped [A].
        Dictionary<UpgradePath, int> grid = new Dictionary<UpgradePath, int>();
        
        foreach(var spark in sparkAvailable)
        {
            if (spark != null)
            {
                if (grid.ContainsKey(spark))
                {
                    grid[spark]++;
                }
                else
                {
                    grid[spark] = 1;
                }
            }
        }

        if (this.holders != null)
        {
            foreach (var h in holders)
            {
                if (h != null)
                {
                    UpgradePath spark = h.Spark;
                    if (spark != null)
                    {
                        // A holder's spark that isn't in the available list is still reported as
                        // equipped but changes no count.
                        if (grid.ContainsKey(spark))
                        {
                            grid[spark]--;
                        }
                        equipped.Add(spark);
                    }
                }
            }
        }

        List<TechniqueUpgradeDraggableSpark> sparkUiToRemove = new List<TechniqueUpgradeDraggableSpark>();
        if (this.dragSparks != null)
        {
            foreach (var dragSpark in dragSparks)
            {
                if (dragSpark != null)
                {
                    var spark = dragSpark.Spark;
                    if (spark != null)
                    {
                        // A surviving entry keeps its object and takes the new quantity; removing
                        // its key stops a second entry being made for it below. Entries with
                        // nothing left, or whose key an earlier entry already took, are destroyed.
                        if (grid.ContainsKey(spark) && grid[spark] > 0)
                        {
                            dragSpark.SetQuantity(grid[spark]);
                            grid.Remove(spark);
                        }
                        else
                        {
                            sparkUiToRemove.Add(dragSpark);
                        }
                    }
                }
            }

            // Removal waits until after the loop because dragSparks can't change while it is
            // enumerated.
            foreach (var sparkUiRemove in sparkUiToRemove)
            {
                if (sparkUiRemove != null)
                {
                    if (this.dragSparks.Contains(sparkUiRemove))
                    {
                        this.dragSparks.Remove(sparkUiRemove);
                    }
                    UnityEngine.Object.Destroy(sparkUiRemove.gameObject);
                }
            }
        }

        int count = 0;
        if (this.sparkGrid != null)
        {
            if (this.dragSparks == null)
            {
                this.dragSparks = new List<TechniqueUpgradeDraggableSpark>();
            }
            // Only sparks without a surviving entry remain here, and each with a positive count
            // gets a new entry.
            foreach (var gr in grid)
            {
                if (gr.Value > 0)
                {
                    var newSpark = NGUITools.AddChild(this.sparkGrid.gameObject, this.sparkPrefab.gameObject);
                    var sparkUi = newSpark.GetComponent<TechniqueUpgradeDraggableSpark>();
                    sparkUi.ParentScrollView = this.SparkScrollView;
                    dragSparks.Add(sparkUi);
                    // Zero-padded to five digits, so 42 becomes "00042" and name order as strings
                    // matches numeric order of chunk sizes.
                    newSpark.name = gr.Key.sparkChunkSize.ToString("00000");
                    sparkUi.transform.localPosition = new Vector3(count, count, 0);
                    
                    sparkUi.Spark = gr.Key;
                    sparkUi.SetQuantity(gr.Value);

                    var highlight = newSpark.GetComponent<ActionHighlightUi>();
                    if (highlight != null)
                    {
                        highlight.SetHighlightKey("technique-upgrade-spark-" + count);
                    }

                    var button = newSpark.GetComponent<ButtonSymbol>();
                    if (button != null)
                    {
                        // The lambda captures this entry, so a click equips its own spark.
                        button.ResetOnClick((click) => { this.SparkClicked(sparkUi); });
                    }
                }
            }

            // Makes the NGUI grid lay out its added and removed children again.
            this.sparkGrid.repositionNow = true;
        }

        if (OnSparkChanged != null)
        {
            OnSparkChanged(equipped);
        }
    }
    
    void SparkClicked(TechniqueUpgradeDraggableSpark sparkUi)
    {
        if (sparkUi != null)
        {
            var upgradePath = sparkUi.Spark;

            if (upgradePath != null)
            {
                if (holders != null)
                {
                    foreach (var h in holders)
                    {
                        // The first empty holder in list order takes the spark; if all are full
                        // nothing is equipped, but the grid still refreshes.
                        if (h.Spark == null)
                        {
                            h.Spark = upgradePath;
                            break;
                        }
                    }
                }
            }
        }

        RefreshSparkGrid();
    }

    /// <summary>
    /// Same equipping rule as a click, for callers that hold only the UpgradePath.
    /// </summary>
    public void SelectSpark(UpgradePath spark)
    {
        if (spark != null)
        {
            if (holders != null)
            {
                foreach (var h in holders)
                {
                    if (h.Spark == null)
                    {
                        h.Spark = spark;
                        break;
                    }
                }
            }
        }

        RefreshSparkGrid();
    }

    /// <summary>
    /// Returns the live field, so callers changing it change this component's holders.
    /// </summary>
    public List<TechniqueUpgradeSparkHolder> GetHolders()
    {
        return holders;
    }

    /// <summary>
    /// Adds a troop's upgradePath once per sparkChunkCount of its level data, so a count of 3 shows
    /// as quantity 3; troops without an upgradePath or level data add nothing.
    /// </summary>
    private List<UpgradePath> GetAllSparkAvailable()
    {
        var sparkAvailable = new List<UpgradePath>();

        List<TroopTemplate> unlockedTroops = Session.Instance.Profile.Troops.GetTroopsUnlocked();
        if (unlockedTroops != null)
        {
            foreach (TroopTemplate troopTemplate in unlockedTroops)
            {
                if (troopTemplate != null && troopTemplate.upgradePath != null)
                {
                    var troop =
                        Session.Instance.Profile.Troops.GetTroopLevelByTroopId(troopTemplate.id, true, true);

                    if (troop != null)
                    {
                        for (int i = 0; i < troop.sparkChunkCount; i++)
                        {
                            sparkAvailable.Add(troopTemplate.upgradePath);
                        }
                    }
                }
            }
        }

        return sparkAvailable;
    }
}
