/*
 * A grid of flag palette choices (colours, emblems or patterns) that tracks one selected id. Each
 * Setup overload fills the pooled grid and wires every cell through SetupChild. Clicking a cell
 * selects its id, unless that id equals ProhibitedId, in which case SwapRequest is raised instead.
 * SetSelectedId and SetImageColours update the visible cells, and selection changes are reported
 * through Changed.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using comms;
using UnityEngine;

public class PaletteSelector : MonoBehaviour
{
    [SerializeField]
    private ButtonSymbol leftButton;

    [SerializeField]
    private ButtonSymbol rightButton;

    [SerializeField]
    private SAPooledUITable grid;

    [SerializeField]
    private FlagPaletteItem prefab;

    /// <summary>
    /// Set by the owning dialog to the other colour palette's choice; clicking this id asks for a
    /// swap instead of selecting it.
    /// </summary>
    public string ProhibitedId;

    /// <summary>
    /// Last image colours given, stored so cells created later are tinted the same way.
    /// </summary>
    private FlagColour colour1;

    private FlagColour colour2;

    public event Action Changed;

    public event Action SwapRequest;

    public string SelectedId { get; private set; }

    /// <summary>
    /// Each of these three looks up config by the current id on every read; which one is meaningful
    /// depends on what the palette holds.
    /// </summary>
    public EmblemLayer SelectedEmblem => Config.Shared.GetEmblemById(SelectedId);

    public PatternLayer SelectedPattern => Config.Shared.GetPatternById(SelectedId);

    public FlagColour SelectedColour => Config.Shared.GetFlagColourById(SelectedId);

    public void Setup(List<EmblemLayer> contents)
    {
        grid.Populate(prefab, contents, delegate (FlagPaletteItem ui, EmblemLayer content)
        {
            ui.Setup(content);
            SetupChild(ui, content.id);
        });
    }

    public void Setup(List<PatternLayer> contents)
    {
        grid.Populate(prefab, contents, delegate (FlagPaletteItem ui, PatternLayer content)
        {
            ui.Setup(content);
            SetupChild(ui, content.id);
        });
    }

    public void Setup(List<FlagColour> contents)
    {
        grid.Populate(prefab, contents, delegate (FlagPaletteItem ui, FlagColour content)
        {
            ui.Setup(content);
            SetupChild(ui, content.id);
        });
    }

    private void SetupChild(FlagPaletteItem ui, string itemId)
    {
        // New cells take the stored colours and are highlighted when their id matches the current
        // selection.
        ui.SetImageColours(colour1, colour2);
        BooleanSwitcher.SetSwitch(ui.gameObject, itemId == SelectedId);
        // The click action is reset on each setup so the cell acts on this item id.
        ui.Button.ResetOnClick(delegate
        {
            if (itemId != ProhibitedId)
            {
                SetSelectedId(itemId);
            }
            else if (this.SwapRequest != null)
            {
                this.SwapRequest();
            }
        });
    }

    public void SetSelectedId(string selectedId)
    {
        SelectedId = selectedId;
        // Only visible cells are updated; cells made later get their highlight in SetupChild.
        foreach (GameObject visibleCell in grid.VisibleCells)
        {
            FlagPaletteItem paletteItem = visibleCell.GetComponent<FlagPaletteItem>();
            BooleanSwitcher.SetSwitch(visibleCell, paletteItem != null && selectedId == paletteItem.id);
        }
        // Changed is raised on every call, even when the id does not change.
        if (this.Changed != null)
        {
            this.Changed();
        }
    }

    public void SetImageColours(FlagColour colour1, FlagColour colour2)
    {
        foreach (GameObject visibleCell in grid.VisibleCells)
        {
            FlagPaletteItem paletteItem = visibleCell.GetComponent<FlagPaletteItem>();
            if (paletteItem != null)
            {
                paletteItem.SetImageColours(colour1, colour2);
            }
        }
        // Storing the colours lets SetupChild tint cells that the grid creates after this call.
        this.colour1 = colour1;
        this.colour2 = colour2;
    }

    public void OnLeft()
    {
    }

    public void OnRight()
    {
    }
}
