using System;
using UnityEngine;

/// <summary>
/// A button: a collider that takes the touches, a background sprite and a label. Clicks and
/// presses are forwarded to OnClick/OnPress (and to the inspector-wired ClickFunctionName) only
/// while the button is enabled. The state (Normal, Down, Disabled) tints the sprite.
/// </summary>
public class ButtonSymbol : MonoBehaviour, Symbolic
{
	public enum ButtonState
	{
		Normal,
		Down,
		Disabled
	}

	[SymbolInternal] public BoxCollider InternalCollider;
	[SymbolInternal] public UISprite Sprite;
	[SymbolInternal] public UILabel InternalLabel;

	/// <summary>
	/// Inspector-wired handler: on click the message ClickFunctionName is sent to ClickTarget, or
	/// up the parent chain from this object when no target is set.
	/// </summary>
	public GameObject ClickTarget;
	public string ClickFunctionName;

	public Color PressedTint = new Color(0.8f, 0.8f, 0.8f, 1f);
	public Color DisabledTint = new Color(0.5f, 0.5f, 0.5f, 1f);

	[SerializeField]
	private bool isEnabled = true;

	private ButtonState state = ButtonState.Normal;
	private bool pressed;
	private bool hooked;
	private GameObject hookedColliderObject;
	private Color spriteColor = Color.white;

	public event Action<ButtonSymbol> OnClick;
	/// <summary>Raised by ResetOnClick after OnClick is cleared, so listeners can hook again.</summary>
	public event Action<ButtonSymbol> OnClickReset;
	public event Action<ButtonSymbol, bool> OnPress;
	public event Action<ButtonSymbol, bool> EnableChanged;

	public bool Enabled
	{
		get { return isEnabled; }
		set
		{
			SetEnabled(value, value ? ButtonState.Normal : ButtonState.Disabled);
		}
	}

	private void Awake()
	{
		Hook();
		if (Sprite)
		{
			spriteColor = Sprite.color;
		}
		ApplyState();
	}

	private void Start()
	{
		Hook();
	}

	/// <summary>
	/// The click receiver sits on this object and on the collider's object, so a touch on either
	/// reaches the button; NGUI sends a touch to one object only. A collider set after Awake is
	/// hooked on Start or on the next state change.
	/// </summary>
	private void Hook()
	{
		if (!hooked)
		{
			hooked = true;
			if (InternalCollider == null)
			{
				InternalCollider = GetComponent<BoxCollider>();
			}
			HookReceiver(gameObject);
		}

		GameObject colliderObject = InternalCollider ? InternalCollider.gameObject : null;
		if (colliderObject != null && colliderObject != gameObject && colliderObject != hookedColliderObject)
		{
			HookReceiver(colliderObject);
			hookedColliderObject = colliderObject;
		}
	}

	private void HookReceiver(GameObject go)
	{
		ButtonSymbolMessage message = ButtonSymbolMessage.Get(go);
		message.OnClickAction += HandleClick;
		message.OnPressAction += HandlePress;
	}

	private void HandleClick()
	{
		if (!isEnabled || !this)
		{
			return;
		}

		if (OnClick != null)
		{
			OnClick(this);
		}

		if (!string.IsNullOrEmpty(ClickFunctionName))
		{
			if (ClickTarget)
			{
				ClickTarget.SendMessage(ClickFunctionName, SendMessageOptions.DontRequireReceiver);
			}
			else
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					t.gameObject.SendMessage(ClickFunctionName, SendMessageOptions.DontRequireReceiver);
				}
			}
		}
	}

	private void HandlePress(bool isPressed)
	{
		if (!isEnabled)
		{
			return;
		}

		pressed = isPressed;
		ApplyState();

		if (OnPress != null)
		{
			OnPress(this, isPressed);
		}
	}

	/// <summary>
	/// Clears every OnClick handler, lets OnClickReset listeners hook again, then adds the given
	/// handler (if any).
	/// </summary>
	public void ResetOnClick(Action<ButtonSymbol> onClick = null)
	{
		OnClick = null;
		if (OnClickReset != null)
		{
			OnClickReset(this);
		}
		if (onClick != null)
		{
			OnClick += onClick;
		}
	}

	public void Enable()
	{
		SetEnabled(true, ButtonState.Normal);
	}

	public void Disable()
	{
		SetEnabled(false, ButtonState.Disabled);
	}

	/// <summary>Not clickable, but drawn as held down (e.g. the chosen tab).</summary>
	public void DisableUsingPressedState()
	{
		SetEnabled(false, ButtonState.Down);
	}

	/// <summary>Clickable, but drawn as disabled (the click explains why it can't be done).</summary>
	public void EnableUsingDisabledState()
	{
		SetEnabled(true, ButtonState.Disabled);
	}

	/// <summary>Disabled turns clicks off; Normal and Down keep the button clickable.</summary>
	public void SetState(ButtonState newState)
	{
		SetEnabled(newState != ButtonState.Disabled, newState);
	}

	private void SetEnabled(bool value, ButtonState newState)
	{
		Hook();
		bool changed = value != isEnabled;
		isEnabled = value;
		state = newState;
		pressed = false;
		ApplyState();

		if (changed && EnableChanged != null)
		{
			EnableChanged(this, value);
		}
	}

	private void ApplyState()
	{
		if (InternalCollider)
		{
			InternalCollider.enabled = isEnabled;
		}

		if (Sprite)
		{
			Color tint = Color.white;
			if (state == ButtonState.Disabled)
			{
				tint = DisabledTint;
			}
			else if (state == ButtonState.Down || pressed)
			{
				tint = PressedTint;
			}
			Sprite.color = new Color(spriteColor.r * tint.r, spriteColor.g * tint.g, spriteColor.b * tint.b, spriteColor.a * tint.a);
		}
	}

	/// <summary>
	/// Index 0 is the button's own label; further texts go to a LabelSymbol on the button.
	/// </summary>
	public void SetText(string text, int index = 0)
	{
		LabelSymbol labels = GetComponent<LabelSymbol>();
		if (index == 0 && InternalLabel)
		{
			InternalLabel.text = text;
		}
		else if (labels)
		{
			labels.SetText(text, index);
		}
	}
}
