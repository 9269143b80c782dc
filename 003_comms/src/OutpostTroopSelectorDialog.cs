/*
 * Lets the player pick a troop for an outpost from a grid of available troops. Show stores the
 * callback right after adding the dialog, before Unity runs Start, so the item handlers built in
 * Populate see it. Picking a troop invokes the callback if one is set and then closes the dialog.
 */
using System;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class OutpostTroopSelectorDialog : BaseDialog
{
    public OutpostTroopSelectorItem ItemPrefab;

    public SAPooledUITable Grid;

    private Action<TroopTemplate> onTroopSelected;

    private System.Predicate<TroopTemplate> filter;

    protected override void Start()
    {
        base.Start();

        Populate();
    }

    private void Populate()
    {
        var troops = Session.Instance.Profile.Troops.GetTroopsAvailableForOutpost();

        Grid.Populate<OutpostTroopSelectorItem, TroopTemplate>(ItemPrefab, troops,
            (ui, item) => 
            {
                ui.Setup(item, troop => 
                    {
                        if (onTroopSelected != null)
                        {
                            onTroopSelected(troop);
                        }

                        Close();
                    }
                );
            });
    }

    public static OutpostTroopSelectorDialog Show(Action<TroopTemplate> onTroopSelected)
    {
        var prefab = ResourceLoader.Instance.Load(Config.Shared.uiConfig.outpostTroopSelectorDialog);
        var dialog = RootUI.AddDialogPrefab(prefab).GetComponent<OutpostTroopSelectorDialog>();
		dialog.onTroopSelected = onTroopSelected;
		return dialog;
    }
}
