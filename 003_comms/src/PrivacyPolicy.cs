/*
 * Remembers for the process lifetime whether the privacy policy was shown on the load screen. On
 * click it opens the localized policy link, falling back to a built-in default.
 */
using UnityEngine;

internal class PrivacyPolicy
{
	private static bool hasShownOnLoadScreen = false;

	public static bool ShouldShowOnLoadScreen() { return !hasShownOnLoadScreen; }
	public static void MarkShownOnLoadScreen() { hasShownOnLoadScreen = true; }

	public static void PrivacyPolicyButtonClicked()
	{
		const string privacyPolicyMock = "http://www.gamestudio.example/help/privacy-policy-3/";

		var url = Lang.Tran("privacy-policy-button-url", privacyPolicyMock);
		if(!string.IsNullOrEmpty(url))
		{
			Application.OpenURL(url);
		}
	}
}
