/*
 * Builds a support email, logs the request, then opens the device mail client through a mailto
 * link. StartSendTask runs each request as a coroutine on the session. It fills a dictionary with
 * player, alliance, device and build details. That dictionary fills the [key] placeholders in the
 * configured subject and body and in the log message.
 */
using System.Collections;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using UnityEngine;

public class ContactUsCommand
{
	public ContactUsCommand()
	{
	}

	public static void StartSendTask(string categoryId = null)
	{
		var cmd = new ContactUsCommand();
		Session.Instance.StartCoroutine(cmd.SendFeedbackTask(categoryId));
	}

	IEnumerator SendFeedbackTask(string categoryId)
	{
		// The id is the current UTC tick count, so the subject, body and log entry can all be
		// matched to the same request.
		var feedbackId = System.DateTime.UtcNow.Ticks.ToString();

		// Without a session or profile, every player and alliance field is an empty string.
		var profile = Session.Exists ? Session.Instance.Profile : null;
		var osStr = Analytics.GetOS();

		// These keys are the [key] placeholders, as used in FallbackSubject.
		var dict = new Dictionary<string, string>()
		{
			{ "feedbackId", feedbackId },
			{ "uniqueName", profile != null ? profile.UniqueName : string.Empty },
			{ "name", profile != null ? profile.Name : string.Empty },
			{ "clide", profile != null ? profile.Clide : string.Empty },
			{ "kingdom", profile != null && profile.AllianceMembership != null ? profile.Alliance.Name : string.Empty },
			{ "uniqueKingdom", profile != null && profile.AllianceMembership != null ? profile.Alliance.UniqueName : string.Empty },
			{ "kingdomId", profile != null && profile.AllianceMembership != null ? profile.Alliance.Id : string.Empty },
			{ "stronghold", profile != null && profile.EntitiesOwner != null ? profile.EntitiesOwner.CastleLevel.ToString() : string.Empty },
			{ "country", LocaleKeyMap.GetSystemIso6391Key("en") },
			{ "category", categoryId == null ? string.Empty : categoryId },
			{ "version", "0.15.0.7509" },
			{ "os", osStr },
			{ "device", WolfDevice.Model },
			{ "lastError", LogstashLogger.LastErrorCode.ToString() }
		};

		// Resolve takes the configured value, with the literal address and FallbackSubject as
		// defaults.
		var to = ConfigUtils.Resolve(Config.Shared.globals.feedbackEmail, "support@game-studio.example");
		var subject = SALang.ReplaceString(ConfigUtils.Resolve(Config.Shared.globals.feedbackSubject, FallbackSubject), dict);
		var body = SALang.ReplaceString(ConfigUtils.Resolve(Config.Shared.globals.feedbackBody, string.Empty), dict);

		var logMessage = SALang.ReplaceString(LogstashMessage, dict);
		LogstashLogger.Instance.SendMessageWithJBLog(logMessage, new Dictionary<string, string>() { { "errorCode", ((int)LogstashLoggerErrorCode.FeedbackSubmitted).ToString() }, { "feedbackId", feedbackId } });

		// The loading transition stays up for one second before the mail client opens.
		var transition = Transition.Show(TransitionType.QuickLoad);
		yield return new WaitForSeconds(1f);
		transition.Release();

		Application.OpenURL("mailto:" + to + "?" + URLPart("subject=", subject) + URLPart("&body=", body));
	}

	string URLPart(string prefix, string body)
	{
		// An empty subject or body leaves out the whole parameter, including its prefix.
		if (string.IsNullOrEmpty(body))
		{
			return string.Empty;
		}

		// EscapeURL turns spaces into "+", which mailto does not read as a space, so "Hi there"
		// becomes "Hi+there" and then "Hi%20there".
		return prefix + WWW.EscapeURL(body).Replace("+", "%20");
	}

	static string FallbackSubject = "Feedback - [country] - {[clide]} [name] - [feedbackId]";
	static string LogstashMessage = "User submitted feedback [feedbackId]";
}
