using System;
using UnityEngine;

/// <summary>
/// Asks the player for a short message (a join request, a kick reason, a troop request...). The
/// send button accepts the text only when its length is between MinLength and MaxLength; then
/// Submitted is set and the dialog closes. However it closes, the callback given to Show gets the
/// dialog, so the caller reads Submitted and InputValue.
/// </summary>
public class MessageEntryDialog : BaseDialog
{
	public UIInput Input;
	public ButtonSymbol SubmitButton;
	public UILabel ErrorLabel;

	private int minLength = 1;
	private int maxLength = 140;
	private string inputValue = string.Empty;
	private Action<MessageEntryDialog> onClosed;

	public bool Submitted { get; private set; }

	public int MinLength
	{
		get { return minLength; }
		set { minLength = value; }
	}

	public int MaxLength
	{
		get { return maxLength; }
		set
		{
			maxLength = value;
			if (Input)
			{
				Input.characterLimit = value;
			}
		}
	}

	public string InputValue
	{
		get { return Input ? Input.value : inputValue; }
		set
		{
			inputValue = value ?? string.Empty;
			if (Input)
			{
				Input.value = inputValue;
			}
		}
	}

	public static MessageEntryDialog Show(string title, string desc, string cta, Action<MessageEntryDialog> onClosed = null)
	{
		UnityEngine.Object prefab = ResourceLoader.Instance.Load("UI/dialogs/MessageEntryDialog");
		MessageEntryDialog dialog = prefab ? RootUI.AddDialogPrefab<MessageEntryDialog>(prefab) : null;
		if (dialog)
		{
			dialog.Setup(title, desc, cta, onClosed);
		}
		return dialog;
	}

	private void Setup(string title, string desc, string cta, Action<MessageEntryDialog> callback)
	{
		DialogSymbol frame = Dialog ? Dialog : GetComponentInChildren<DialogSymbol>();
		if (frame)
		{
			frame.Title = title;
			frame.Desc = desc;
		}
		if (SubmitButton)
		{
			SubmitButton.SetText(cta);
			SubmitButton.ResetOnClick(HandleSubmitClicked);
		}
		GameObjectUtils.SetActiveIfExists(ErrorLabel, false);

		onClosed = callback;
		Closed += HandleClosed;
	}

	private void HandleSubmitClicked(ButtonSymbol button)
	{
		string text = InputValue ?? string.Empty;
		if (text.Length < MinLength || text.Length > MaxLength)
		{
			if (ErrorLabel)
			{
				ErrorLabel.gameObject.SetActive(true);
				ErrorLabel.text = Lang.Tran("message-entry-length", new System.Collections.Generic.Dictionary<string, string>
				{
					{"min", MinLength.ToString()},
					{"max", MaxLength.ToString()}
				}, "Enter [min] to [max] characters");
			}
			return;
		}
		Submitted = true;
		Close();
	}

	private void HandleClosed(SABaseDialog dialog)
	{
		if (onClosed != null)
		{
			onClosed(this);
		}
	}
}
