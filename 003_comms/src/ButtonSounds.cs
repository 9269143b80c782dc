/*
 * Plays configured sound events for a ButtonSymbol's press, click and enable changes. Hooks are
 * subscribed in Awake and removed in OnDestroy, and an empty sound id plays nothing.
 */
using UnityEngine;

public class ButtonSounds : MonoBehaviour
{
	[SerializeField] private ButtonSymbol button;
	[SerializeField] private string OnPressId;
	[SerializeField] private string OnClickId;
	[SerializeField] private string OnEnabled;
	[SerializeField] private string OnDisabled;
	
	#region MonoBehaviour Methods
	private void Awake()
	{
		if(button == null)
		{
			// With no button assigned, the nearest ButtonSymbol on this object or a parent is
			// used; if none is found, no hooks are added.
			button = GetComponentInParent<ButtonSymbol>();
		}
		
		if(button != null)
		{
			button.OnClickReset += ClickReset;
			button.OnClick += Click;
			button.OnPress += Press;
			button.EnableChanged += EnableChanged;
		}
	}
	
	private void OnDestroy()
	{
		if(button != null)
		{
			button.OnClickReset -= ClickReset;
			button.OnClick -= Click;
			button.OnPress -= Press;
			button.EnableChanged -= EnableChanged;
		}
	}
	#endregion
	
	#region ButtonSymbol Hooks
	private void PostSound(string soundId)
	{
		if(string.IsNullOrEmpty(soundId)) return;
		Sound.PostEvent(soundId);
	}
	
	private void Click(ButtonSymbol btn)
	{
		PostSound(OnClickId);
	}
	
	private void Press(ButtonSymbol btn, bool pressed)
	{
		// Only the press-down edge plays a sound; the release is silent.
		if(pressed)
		{
			PostSound(OnPressId);
		}
	}
	
	private void EnableChanged(ButtonSymbol btn, bool enabled)
	{
		PostSound(enabled?OnEnabled:OnDisabled);
	}
	
	private void ClickReset(ButtonSymbol btn)
	{
		if(btn != null)
		{
			// When the button reports a click reset, the click hook is added again.
			btn.OnClick += Click;
		}
	}
	#endregion
}
