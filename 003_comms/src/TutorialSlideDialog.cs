/*
 * Builds a tutorial slide dialog from a config entry: a title, the button text, and a table with
 * one panel per slide item, sized so that the chosen number of panels fit side by side.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;


public class TutorialSlideDialog : BaseDialog
{
    [SerializeField] private UILabel titleLabel;
    [SerializeField] private ButtonSymbol button;
    [SerializeField] private SAPooledUITable table;

    /// <summary>
    /// An id with no matching slide is ignored and no dialog is shown.
    /// </summary>
    public static void ShowDialog(string slideId)
    {
        var slide = Config.Shared.GetTutorialSlideById(slideId);
        if (slide != null)
        {
            ShowDialog(slide);
        }
    }

    public static void ShowDialog(TutorialSlide slide)
    {
        var slideDialogPrefab = (GameObject)ResourceLoader.Instance.Load(slide.dialogPrefab);
        var dialog = RootUI.AddDialogPrefab<TutorialSlideDialog>(slideDialogPrefab);
        dialog.Setup(slide);
    }

    private void Setup(TutorialSlide slide)
    {        
        titleLabel.text = Lang.Tran(slide.title);
        button.SetText(Lang.Tran(slide.cta));

        var containerWidget = table.GetComponent<UIWidget>();

        var size = containerWidget.localSize;
        // A visibleItems of 0 means every item is shown at once; the drag collider is added only
        // when there are more items than can be visible.
        var numItems = slide.visibleItems == 0 ? slide.items.Count : slide.visibleItems;

        table.CreateDragCollider = slide.items.Count > numItems;

        numItems = Mathf.Min(numItems, slide.items.Count);

        // The width left after padding is split evenly: a 900-wide table with padding 10 and three
        // visible items gives cells of (900-20)/3, about 293.3.
        var panelSize = new Vector2((size.x - (table.Padding*(numItems-1))) / numItems, size.y);
        table.CellWidth = panelSize.x;
        table.CellHeight = panelSize.y;

        var prefab = (GameObject)ResourceLoader.Instance.Load(slide.panelPrefab);
        var panel = prefab.GetComponent<TutorialSlidePanel>();
        table.Populate(panel, slide.items, (panelInstance, item) =>
        {
            panelInstance.Setup(panelSize, item);
        });
    }

}
