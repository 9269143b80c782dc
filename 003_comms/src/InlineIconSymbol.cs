using UnityEngine;

/// <summary>
/// A line of text with an icon inside it: left text, icon, right text (e.g. "12 & [icon] 500" or
/// "[verified icon] Alliance name").
/// </summary>
public class InlineIconSymbol : MonoBehaviour, Symbolic
{
	[SymbolInternal] public UILabel InternalLeftLabel;
	[SymbolInternal] public UISprite InternalIconSprite;
	[SymbolInternal] public UILabel InternalRightLabel;

	/// <summary>
	/// Shows the icon with the given sprite name followed by the text; a null or empty sprite name
	/// hides the icon.
	/// </summary>
	public void Set(string spriteName, string text)
	{
		bool hasIcon = !string.IsNullOrEmpty(spriteName);
		if (InternalIconSprite)
		{
			if (hasIcon)
			{
				InternalIconSprite.spriteName = spriteName;
			}
			InternalIconSprite.gameObject.SetActive(hasIcon);
		}
		SetLeftText(string.Empty);
		SetRightText(text);
	}

	public void SetLeftText(string text)
	{
		SetLabel(InternalLeftLabel, text);
	}

	public void SetRightText(string text)
	{
		SetLabel(InternalRightLabel, text);
	}

	private static void SetLabel(UILabel label, string text)
	{
		if (label)
		{
			label.text = text;
			label.gameObject.SetActive(!string.IsNullOrEmpty(text));
		}
	}
}
