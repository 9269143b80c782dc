using UnityEngine;

/// <summary>
/// A progress bar with a main fill and a secondary fill behind it (e.g. XP already held and XP
/// about to be gained). Values are given against a cap; the fills show value / cap, clamped to
/// 0..1. The cap stays until changed, so SetValue(v) reads against the last cap (1 by default).
/// </summary>
public class BarSymbol : MonoBehaviour, Symbolic
{
	[SymbolInternal] public UIWidget InternalBackground;
	[SymbolInternal] public UISprite InternalMainBar;
	[SymbolInternal] public UISprite InternalSecondaryBar;

	private float cap = 1f;
	private float value;
	private float secondaryValue;

	public int BarWidth
	{
		get
		{
			if (InternalBackground)
			{
				return InternalBackground.width;
			}
			return InternalMainBar ? InternalMainBar.width : 0;
		}
		set
		{
			if (InternalBackground)
			{
				InternalBackground.width = value;
			}
			if (InternalMainBar)
			{
				InternalMainBar.width = value;
			}
			if (InternalSecondaryBar)
			{
				InternalSecondaryBar.width = value;
			}
		}
	}

	public void SetCap(float newCap)
	{
		cap = newCap;
		Apply();
	}

	public void SetValue(float newValue)
	{
		value = newValue;
		Apply();
	}

	public void SetValue(float newValue, float newCap)
	{
		cap = newCap;
		SetValue(newValue);
	}

	public void SetSecondaryValue(float newValue)
	{
		secondaryValue = newValue;
		Apply();
	}

	public void SetSecondaryValue(float newValue, float newCap)
	{
		cap = newCap;
		SetSecondaryValue(newValue);
	}

	private float Fraction(float v)
	{
		return cap > 0 ? Mathf.Clamp01(v / cap) : 0f;
	}

	private void Apply()
	{
		if (InternalMainBar)
		{
			InternalMainBar.fillAmount = Fraction(value);
		}
		if (InternalSecondaryBar)
		{
			InternalSecondaryBar.fillAmount = Fraction(secondaryValue);
		}
	}
}
