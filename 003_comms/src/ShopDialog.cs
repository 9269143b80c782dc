/*
 * Loads the shop dialog prefab on demand and shows it with one category entry per configured shop
 * category, pushing a shop context onto the session while it is open. The prefab is cached in a
 * static field shared by Show and ShowCategory. ShowCategory only reads the category prefab from
 * it to open a single category dialog. ApplyContext pushes a context and removes it when the
 * dialog's Closed event fires.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config; 

public class ShopDialog : BaseDialog 
{
    #region member_variables
    
	private const string MAIN_PREFAB_RESOURCE = "UI/dialogs/ShopDialog";
    public UIGrid Grid;
    public ShopDialogCategory CategoryPrefab;
    
    private static GameObject prefab;
    private List<ShopDialogCategory> categoryUis = new List<ShopDialogCategory>();
    
    #endregion
    
    #region public_methods

	public static void GetPreloadResources(List<string> resourcesToLoad)
	{
		resourcesToLoad.Add(MAIN_PREFAB_RESOURCE);
	}

    public static ShopDialog Show()
    {
        if(!prefab)
        {
            prefab = (GameObject) ResourceLoader.Instance.Load(MAIN_PREFAB_RESOURCE);
        }

        var dialog = RootUI.AddDialogPrefab<ShopDialog>(prefab);
		dialog.Setup(Config.Shared.shopCategories);

        dialog.ApplyContext();

        return dialog;
    }
    
    public static ShopCategoryDialog ShowCategory(com.torvinex.wolf.config.ShopCategory category)
    {
        if(!prefab)
        {
            prefab = (GameObject) ResourceLoader.Instance.Load(MAIN_PREFAB_RESOURCE);
        }

        // If loading yields no prefab, no dialog is created and null is returned.
        if(prefab)
        {
            // The prefab asset's own component is used only to reach the category dialog prefab;
            // no shop dialog is instantiated here.
            ShopDialog dialog = prefab.GetComponent<ShopDialog>();
            if(dialog && dialog.CategoryPrefab)
            {
                ShopCategoryDialog categoryDialog = RootUI.AddDialogPrefab<ShopCategoryDialog>(dialog.CategoryPrefab.CategoryDialogPrefab);
                categoryDialog.Setup(categoryDialog, category);
                return categoryDialog;
            }
        }
        return null;
    }
    
    #endregion
    
    #region BaseDialog_implementation
    
    public override bool IsBlocking
    {
        get { return false; }
    }
    
    protected override string GetTrackingAppFunnelPage()
    {
        return "shop";
    }

    protected override void ApplyContext()
    {
        var context = InShopContext.CreateAndPopulate(Config.Shared,
            new com.torvinex.wolf.config.ClientContextTO
            {
                InShopContext = new com.torvinex.wolf.config.InShopContextTO { inShopCategory = null }
            });
        
        Session.Instance.Context.PushContext(context);
        // The lambda captures the same context object that was pushed, so closing the dialog
        // removes exactly this push.
        this.Closed += obj => Session.Instance.Context.RemoveContext(context);
    }
    
    #endregion

    #region private_methods
    
    private void Setup(IEnumerable<com.torvinex.wolf.config.ShopCategory> categories)
    {
        // Each category gets a CategoryPrefab entry under the grid, set up with this dialog and
        // that category.
        ContentFiller.ContentFill(Grid.gameObject, CategoryPrefab, categoryUis, categories,
            (ui, category) =>
            {
                ui.Setup(this, category);
            });
    }
    
    #endregion
}
