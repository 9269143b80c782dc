/*
 * Ties a faction id to the button on the same GameObject and looks that button up once, on first
 * use.
 */
using com.torvinex.wolf.config;
using UnityEngine;

[RequireComponent(typeof(ButtonSymbol))]
public class FactionFilter : MonoBehaviour
{
  public string FactionId;

  private ButtonSymbol _button;

  public ButtonSymbol Button
  {
    get
    {
      // RequireComponent makes sure a ButtonSymbol exists; the lookup runs again only if the
      // cached reference has gone.
      if (_button == null)
      {
        _button = GetComponent<ButtonSymbol>();
      }
      return _button;
    }
  }
}
