using UnityEngine;

/// <summary>
/// Up to three text slots of one symbol (title, body, extra). Index 0, 1 and 2 address
/// InternalLabel, InternalLabel2 and InternalLabel3; a missing slot is skipped.
/// </summary>
public class LabelSymbol : MonoBehaviour, Symbolic
{
	[SymbolInternal] public UILabel InternalLabel;
	[SymbolInternal] public UILabel InternalLabel2;
	[SymbolInternal] public UILabel InternalLabel3;

	public UILabel GetLabel(int index)
	{
		switch (index)
		{
			case 0: return InternalLabel;
			case 1: return InternalLabel2;
			case 2: return InternalLabel3;
			default: return null;
		}
	}

	public string GetText(int index)
	{
		UILabel label = GetLabel(index);
		return label ? label.text : null;
	}

	public void SetText(string text, int index = 0)
	{
		UILabel label = GetLabel(index);
		if (label)
		{
			label.text = text;
		}
	}

	public void SetText2(string text)
	{
		SetText(text, 1);
	}

	public void SetText3(string text)
	{
		SetText(text, 2);
	}
}
