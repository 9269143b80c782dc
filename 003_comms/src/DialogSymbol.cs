using System;
using UnityEngine;

/// <summary>
/// The frame of a dialog: title, description, close button and back button. The buttons call
/// CloseClicked and BackClicked, which the dialog sets; the back button shows only while
/// BackClicked is set.
/// </summary>
public class DialogSymbol : MonoBehaviour, Symbolic
{
	[SymbolInternal] public UILabel TitleLabel;
	[SymbolInternal] public UILabel DescLabel;
	[SymbolInternal] public ButtonSymbol InternalCloseButton;
	[SymbolInternal] public ButtonSymbol InternalBackButton;

	public Action CloseClicked;
	public Action BackClicked;

	public string Title
	{
		get { return TitleLabel ? TitleLabel.text : null; }
		set
		{
			if (TitleLabel)
			{
				TitleLabel.text = value;
			}
		}
	}

	public string Desc
	{
		get { return DescLabel ? DescLabel.text : null; }
		set
		{
			if (DescLabel)
			{
				DescLabel.text = value;
				DescLabel.gameObject.SetActive(!string.IsNullOrEmpty(value));
			}
		}
	}

	private void Awake()
	{
		if (InternalCloseButton)
		{
			InternalCloseButton.OnClick += HandleCloseClicked;
		}
		if (InternalBackButton)
		{
			InternalBackButton.OnClick += HandleBackClicked;
		}
	}

	private void Update()
	{
		if (InternalBackButton && InternalBackButton.gameObject.activeSelf != (BackClicked != null))
		{
			InternalBackButton.gameObject.SetActive(BackClicked != null);
		}
	}

	private void HandleCloseClicked(ButtonSymbol button)
	{
		if (CloseClicked != null)
		{
			CloseClicked();
		}
	}

	private void HandleBackClicked(ButtonSymbol button)
	{
		if (BackClicked != null)
		{
			BackClicked();
		}
	}
}
