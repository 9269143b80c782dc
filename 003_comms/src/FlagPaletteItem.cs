/*
 * One cell in a flag palette: a colour swatch, an emblem or a pattern. Each Setup overload takes
 * the item's id as both its lookup id and its GameObject name. For emblems and patterns,
 * SetImageColours stores the two flag colours and redraws the image with them.
 */
using com.torvinex.wolf.config;
using comms;
using UnityEngine;

public class FlagPaletteItem : MonoBehaviour
{
  [SerializeField]
  private UISprite sprite;

  [SerializeField]
  private EmblemSymbol emblem;

  public ButtonSymbol Button;

  /// <summary>
  /// Compared with the palette's SelectedId to highlight the cell and to decide whether a click
  /// selects or swaps.
  /// </summary>
  public string id { get; private set; }
  private EmblemLayer emblemLayer;
  private PatternLayer patternLayer;
  private FlagColour patternColour1;
  private FlagColour patternColour2;

  public void Setup(EmblemLayer emblem)
  {
    string id = emblem.id;
    gameObject.name = id;
    this.id = id;
    if (emblem != null)
    {
      emblemLayer = emblem;
      SetupEmblem();
    }
  }

  public void Setup(PatternLayer pattern)
  {
    string id = pattern.id;
    gameObject.name = id;
    this.id = id;
    if (this.emblem != null)
    {
      patternLayer = pattern;
      SetupEmblem();
    }
  }

  public void Setup(FlagColour colour)
  {
    string id = colour.id;
    gameObject.name = id;
    this.id = id;
    if (sprite != null)
    {
      // The configured colour value is parsed into a Unity colour and used to tint the swatch.
      sprite.color = CmsConverter.ParseColor(colour.colour);
    }
  }

  public void SetImageColours(FlagColour colour1, FlagColour colour2)
  {
    patternColour1 = colour1;
    patternColour2 = colour2;
    // Redraws at once, so changing a colour recolours an image that is already shown.
    SetupEmblem();
  }

  private void SetupEmblem()
  {
    if (this.emblem != null)
    {
      // An emblem layer's image wins; a pattern's image is used only when no emblem layer is set.
      this.emblem.Setup(emblemLayer?.image ?? patternLayer?.image, patternColour1, patternColour2);
    }
  }
}
