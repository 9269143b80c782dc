/*
 * Shows a dialog that asks for an early access code, checks the code's last character as a
 * checksum, and stores an accepted code in DeviceSettings.EarlyAccessCode. A static constructor
 * builds the 36-symbol alphabet that the check uses. GetCode lets a coroutine wait until the
 * player closes the dialog.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class EarlyAccessDialog : BaseDialog 
{
	private static EarlyAccessDialog instance;
	private static bool showHelpMessage = false;

	public UILabel invalidMessage;
	public UIInput input;

	private static string characters = string.Empty;
	private static Dictionary<char, int> characterIndices = new Dictionary<char, int>();

	/// <summary>
	/// The order A–Z then 0–9 gives 'A' index 0 and '9' index 35, and the checksum depends on that
	/// order.
	/// </summary>
	static EarlyAccessDialog()
	{
		int i = 0;
		characters = string.Empty;
		characterIndices.Clear();
		
		for (char c = 'A'; c <= 'Z'; ++c)
		{
			characters += c;
			characterIndices[c] = i++;
		}
		
		for (char c = '0'; c <= '9'; ++c)
		{
			characters += c;
			characterIndices[c] = i++;
		}
	}
	
	public static EarlyAccessDialog Show()
	{
		Transition.Show(TransitionType.Default);

		Analytics.TrackEvent("accesscode.view");

		// Reuses the dialog while it is alive; Unity's object test also treats a destroyed dialog
		// as missing, so a fresh one is loaded.
		if (!instance)
		{
			var prefab = UnityEngine.Resources.Load("UI/dialogs/EnterAccessCodeDialog");
			instance = RootUI.AddPrefab<EarlyAccessDialog>(	prefab as GameObject );
		}
		return instance;
	}

	protected override void Start() 
	{
		base.Start();

		input.value = DeviceSettings.EarlyAccessCode;

		invalidMessage.gameObject.SetActive(showHelpMessage);
	}
	
	public static void SetHelpMessage(bool show)
	{
		showHelpMessage = show;

		if (instance)
		{
			instance.invalidMessage.gameObject.SetActive(show);
		}
	}

	public void StartClicked()
	{
		Analytics.TrackEvent("accesscode.attempt");

		var code = input.value.ToUpper();
		
		if (code.Length > 0)
		{
			// Codes need at least two characters: with one character toHash is empty, the checksum
			// stays 0, and "A" alone would pass.
			if (code.Length > 1 && ValidateChecksum(code))
			{
				DeviceSettings.EarlyAccessCode = code;
				SetHelpMessage(false);
				Close();
			}
			else
			{
				SetHelpMessage(true);
			}
		}
	}

	public void HelpClicked()
	{
		Application.OpenURL("mailto:feedback@games.example?subject=Help%20with%20access%20code");
	}
	
	/// <summary>
	/// Sums the alphabet indices of every character except the last, modulo 36, and requires the
	/// last character to be the symbol at that index. Example: "HI" gives 7 + 8 = 15, which is
	/// symbol 'P', so "HIP" passes. Any character outside the alphabet before the last one fails
	/// the check.
	/// </summary>
	public bool ValidateChecksum(string code)
	{
		int checksum = 0;
		
		string toHash = code.Substring(0, code.Length - 1);
		for (int i = 0; i < toHash.Length; i++)
		{
			var c = toHash[i];
			int index;
			if (!characterIndices.TryGetValue(c, out index))
			{
				return false;
			}
			checksum = (checksum + index) % characterIndices.Count;
		}

		return characters[checksum] == code[code.Length - 1];
	}

	public override void CloseFromBackground()
	{
		// don't auto close this screen at all for now
	}

	public static Coroutine GetCode()
	{
		return App.Instance.StartCoroutine (GetCodeTask ());
	}
	
	public static IEnumerator GetCodeTask()
	{
		EarlyAccessDialog dialog = Show ();
		while (!dialog.IsClosed)
		{
			yield return null;
		}
	}
}
