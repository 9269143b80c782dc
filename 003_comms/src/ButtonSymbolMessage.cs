using System;
using UnityEngine;

/// <summary>
/// Receives the touch messages NGUI's UICamera sends to the object carrying a collider (OnClick,
/// OnPress) and hands them to the actions set on it. One instance per collider object; Get finds
/// or adds it.
/// </summary>
public class ButtonSymbolMessage : MonoBehaviour
{
	public Action OnClickAction;
	public Action<bool> OnPressAction;

	public static ButtonSymbolMessage Get(Component component)
	{
		return Get(component.gameObject);
	}

	public static ButtonSymbolMessage Get(GameObject go)
	{
		ButtonSymbolMessage message = go.GetComponent<ButtonSymbolMessage>();
		if (message == null)
		{
			message = go.AddComponent<ButtonSymbolMessage>();
		}
		return message;
	}

	// NGUI message
	private void OnClick()
	{
		if (enabled && OnClickAction != null)
		{
			OnClickAction();
		}
	}

	// NGUI message
	private void OnPress(bool pressed)
	{
		if (enabled && OnPressAction != null)
		{
			OnPressAction(pressed);
		}
	}
}
