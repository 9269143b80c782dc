/*
 * Holds the settings of a button built on ActionHighlightUi: sound name constants, press-scale and
 * overlay constants, switches for each built-in effect, and private tween, scale, overlay and
 * blink state.
 */
using UnityEngine;

public class WolfButton : ActionHighlightUi, Symbolic
{
	public const string DEFAULT_SOUND = "button_select";
	public const string CONFIRM_SOUND = "button_confirm";
	public const string CANCEL_SOUND = "button_cancel";
	public const string BATTLE_SOUND = "button_battle";

	private const float TargetScale = 1.05f;
	private const float ScaleTime = 0.2f;

	private const float OverlayAlpha = 0.5f;
	private const int OverlayDepth = 200;
	
	/// <summary>
	/// Black at half alpha; the enabled color is white at zero alpha, so it adds no tint.
	/// </summary>
	private static readonly Color DisabledOverlayColor = new Color(0f, 0f, 0f, OverlayAlpha);
	private static readonly Color EnabledOverlayColor = new Color(1f, 1f, 1f, 0f);

	public bool InternalOverlay = true;
	public bool InternalScale = true;
	public bool InternalDisabledStateOverlay = true;

	public WolfButtonSound InternalSound = WolfButtonSound.Normal;

	public UIWidget Background;

	private TweenAlpha overlayTween;
	private Vector3 initialScale;
	private UISprite overlay;
	private bool blinking = false;
}
