/*
 * Drives the flag editor: two colour palettes and an image palette whose choices build a live
 * preview. Setup picks the starting ids and hooks each palette's Changed and SwapRequest events,
 * and every change goes through FlagUpdated. FlagUpdated keeps the two colours apart, recolours
 * the image choices and rebuilds the preview. OnConfirm reads the three selected ids into a
 * transfer object and queues the matching server command.
 */
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using comms;
using UnityEngine;

public class FlagCreatorDialog : BaseDialog
{
  public enum FlagMode
  {
    AllianceFlag,
    PersonalFlag
  }

  [SerializeField]
  private PaletteSelector Colour1Palette;

  [SerializeField]
  private PaletteSelector Colour2Palette;

  [SerializeField]
  private PaletteSelector ImagePalette;

  [SerializeField]
  private EmblemSymbol EmblemSymbol;

  /// <summary>
  /// Chooses both the image set in Setup and the transfer type built in FlagUpdated and OnConfirm.
  /// </summary>
  private FlagMode Mode = FlagMode.AllianceFlag;

  public static FlagCreatorDialog Show()
  {
    // Loads the flag selector prefab, adds it as a dialog and passes the player's personal flag to
    // Setup.
    FlagCreatorDialog dialog = RootUI.AddDialogPrefab(ResourceLoader.Instance.Load(Config.Shared.uiConfig.flagSelectorUI)).GetComponent<FlagCreatorDialog>();
    dialog.Setup(Session.Instance.Profile.Info.Flag);
    return dialog;
  }

  public static FlagCreatorDialog ShowAlliance()
  {
    FlagCreatorDialog dialog = RootUI.AddDialogPrefab(ResourceLoader.Instance.Load(Config.Shared.uiConfig.flagSelectorUI)).GetComponent<FlagCreatorDialog>();
    Alliance alliance = Session.Instance.MyAlliance;
    AllianceFlagTO flag = null;
    // With no alliance, a null flag is passed on, so every palette starts with a null selection.
    if (alliance != null)
    {
      flag = alliance.Info.Flag;
    }
    dialog.Setup(flag);
    return dialog;
  }

  public void Setup(PersonalFlagTO flag)
  {
  }

  public void Setup(AllianceFlagTO flag)
  {
    Setup(FlagMode.AllianceFlag, ((flag != null) ? flag.background : null), ((flag != null) ? flag.foreground : null), ((flag != null) ? flag.emblem : null));
  }

  private void Setup(FlagMode mode, string colour1, string colour2, string imageId)
  {
    // Both colour palettes are filled from the same configured colour list.
    List<FlagColour> colours = Config.Shared.flagColours.ToList();
    Mode = mode;
    if ((bool)Colour1Palette)
    {
      // The selection is stored before Setup fills the grid, so each cell created can be
      // highlighted when it is set up.
      Colour1Palette.SetSelectedId(colour1);
      // Each colour palette forbids the other's current colour; clicking the forbidden one asks
      // for a swap instead.
      Colour1Palette.ProhibitedId = colour2;
      Colour1Palette.Setup(colours);
      // The handlers are attached after SetSelectedId, so the initial selection raises no events
      // here; the last line of this method builds the preview once.
      Colour1Palette.Changed += FlagUpdated;
      Colour1Palette.SwapRequest += HandleSwapRequest;
    }
    if ((bool)Colour2Palette)
    {
      Colour2Palette.SetSelectedId(colour2);
      Colour2Palette.ProhibitedId = colour1;
      Colour2Palette.Setup(colours);
      Colour2Palette.Changed += FlagUpdated;
      Colour2Palette.SwapRequest += HandleSwapRequest;
    }
    if ((bool)ImagePalette)
    {
      // Image choices are tinted with the two chosen colours before the grid is filled.
      ImagePalette.SetImageColours(Colour1Palette.SelectedColour, Colour2Palette.SelectedColour);
      ImagePalette.SetSelectedId(imageId);
      switch (mode)
      {
        case FlagMode.AllianceFlag:
          ImagePalette.Setup(Config.Shared.emblems.ToList());
          break;
        case FlagMode.PersonalFlag:
          ImagePalette.Setup(Config.Shared.patterns.ToList());
          break;
      }
      ImagePalette.Changed += FlagUpdated;
    }
    FlagUpdated();
  }

  private void HandleSwapRequest()
  {
    // Swaps the two colours. For example, with red and blue selected, clicking blue in the first
    // palette leaves blue first and red second. Each SetSelectedId raises Changed, so the
    // prohibited ids pass through an in-between state, and the final FlagUpdated sets them from
    // the swapped values.
    string tmp = Colour1Palette.SelectedId;
    Colour1Palette.SetSelectedId(Colour2Palette.SelectedId);
    Colour2Palette.SetSelectedId(tmp);
    FlagUpdated();
  }

  public void FlagUpdated()
  {
    // Resetting the prohibited ids after every change keeps each palette blocking the colour the
    // other currently holds.
    if ((bool)Colour1Palette && (bool)Colour2Palette)
    {
      Colour1Palette.ProhibitedId = Colour2Palette.SelectedId;
      Colour2Palette.ProhibitedId = Colour1Palette.SelectedId;
    }
    ImagePalette.SetImageColours(Colour1Palette.SelectedColour, Colour2Palette.SelectedColour);
    switch (Mode)
    {
      case FlagMode.AllianceFlag:
      {
        // A fresh transfer object is filled from the palettes for each refresh and only drives the
        // preview.
        AllianceFlagTO allianceFlag = new AllianceFlagTO();
        GetData(allianceFlag);
        EmblemSymbol.Setup(allianceFlag);
        break;
      }
      case FlagMode.PersonalFlag:
      {
        PersonalFlagTO personalFlag = new PersonalFlagTO();
        GetData(personalFlag);
        EmblemSymbol.Setup(personalFlag, null);
        break;
      }
    }
  }

  public void GetData(PersonalFlagTO flag)
  {
  }

  public void GetData(AllianceFlagTO flag)
  {
    flag.background = Colour1Palette.SelectedId;
    flag.foreground = Colour2Palette.SelectedId;
    flag.emblem = ImagePalette.SelectedId;
  }

  public void OnConfirm()
  {
    switch (Mode)
    {
      case FlagMode.AllianceFlag:
        // The alliance flag is queued only when the profile allows the change; the dialog closes
        // in either case.
        if (Session.Instance.Profile.CanChangeAllianceFlag())
        {
          AllianceFlagTO flag = new AllianceFlagTO();
          GetData(flag);
          SetAllianceFlagCommand.CreateAndEnqueue(flag);
        }
        break;
      case FlagMode.PersonalFlag:
      {
        PersonalFlagTO personalFlag = new PersonalFlagTO();
        GetData(personalFlag);
        SetPersonalFlagCommand.CreateAndEnqueue(personalFlag);
        break;
      }
    }
    Close();
  }

  public override void Close()
  {
    base.Close();
    // Runs after the base close, once the dialog's assets are no longer needed.
    Resources.UnloadUnusedAssets();
  }
}
