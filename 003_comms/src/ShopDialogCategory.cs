/*
 * Sets up one shop category tile. It evaluates the category requirement to choose which object
 * groups show, wires a click that opens the category's sub-dialog only when permitted, and sets
 * the highlight key and a rooster count.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class ShopDialogCategory : MonoBehaviour
{
    public PortraitPanelSymbol Portrait;
    public GameObject CategoryDialogPrefab;
    public ActionHighlightUi Highlight;
    public RoosterSymbol Rooster;

    [SerializeField] GameObject[] enableIfPermitted;
    [SerializeField] GameObject[] enableIfNotPermitted;

    ShopCategory category;

    void Awake()
    {
        if(Highlight == null)
        {
            Highlight = GetComponentInChildren<ActionHighlightUi>();
        }
    }

    public void Setup(BaseDialog container, ShopCategory category)
    {
        bool permitted = Requirements.Eval(category.requirement);
        Portrait.SetTemplate(category);
        GameObjectUtils.SetAllActive(permitted, enableIfPermitted);
        GameObjectUtils.SetAllActive(!permitted, enableIfNotPermitted);
        if (permitted)
        {
            // Only permitted categories get a handler; the sub-dialog is set up with the same
            // container that holds this tile.
            Portrait.Button.ResetOnClick(symbol => {
                var dlg = container.OpenSubDialog<ShopCategoryDialog>(CategoryDialogPrefab);
                dlg.Setup(container, category);
            });
        }

        if(Highlight != null)
        {
            Highlight.SetHighlightKey(category.id);
        }

        // Stored before SetUpRooster because the rooster formula reads this field each time it
        // runs, returning 0 while it is null.
        this.category = category;
        SetUpRooster();
    }

    private void SetUpRooster()
    {
        if (Rooster != null)
        {
            Rooster.SetRoosterFormula(CalcRoosterNumber);
        }
    }

    private int CalcRoosterNumber()
    {
        if (category == null)
        {
            return 0;
        }
        return ConfigUtils.GetRoosterCountForShopCategory(category);
    }
}
