/*
 * Lists battle zones. Show instantiates the given dialog prefab, and Populate sorts the zones by
 * ascending sortOrder, sets the header and fills the grid with one BattleZoneItem per zone.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class BattleZonesDialog : BaseDialog
{
    public BattleZoneItem ItemPrefab;
    public SAPooledUITable Grid;
	public UILabel Header;
    
    private void Populate(List<BattleZoneTemplate> zones)
    {
        // Sorts the caller's list in place, so the list passed to Show is reordered as well.
        zones.Sort((a, b) => a.sortOrder - b.sortOrder);
	    
	    if (Header)
	    {
		    Header.text = Lang.Tran("battlezone-select-title", "Choose Your Battle");    
	    }
        
        Grid.Populate<BattleZoneItem,BattleZoneTemplate>(ItemPrefab, zones, (ui, item) =>
        {
            ui.Populate(item);
        });
    }
    
    public static BattleZonesDialog Show(List<BattleZoneTemplate> zones, GameObject prefab)
    {
        var dialogObject = RootUI.AddDialogPrefab(prefab);
        var dialog = dialogObject.GetComponent<BattleZonesDialog>();
        dialog.Populate(zones);
        return dialog;
    }
}
