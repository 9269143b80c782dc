using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A set of fonts that replace the UI's own for a language its fonts can't show (loaded from the
/// custom font asset at login). Replace points each UI font at its replacement, so every label
/// using that UI font draws with the new one.
/// </summary>
public class FontReplacementSet : MonoBehaviour
{
	[Serializable]
	public class Replacement
	{
		public UIFont Target;
		public Font Font;
	}

	public List<Replacement> Replacements = new List<Replacement>();

	public void Replace()
	{
		foreach (Replacement replacement in Replacements)
		{
			if (replacement != null && replacement.Target != null && replacement.Font != null)
			{
				replacement.Target.dynamicFont = replacement.Font;
			}
		}
	}
}
