/*
 * Sends user feedback by email after the user confirms in a dialog. On confirmation a coroutine on
 * the Session creates an id from the current UTC ticks and fills the subject and body placeholders
 * with profile and device data. It then logs a message with the same fields, shows a quick-load
 * transition for one second and opens a mailto link. Recipient, subject and body come from config,
 * with the public fields as fallbacks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Feedback : MonoBehaviour 
{
    private string feedbackId;

    public string FallbackSubject = "Feedback - [country] - {[clide]} [name] - [feedbackId]";

    [Multiline]
    public string FallbackBody = string.Empty;

    public string LogstashMessage = "User submitted feedback [feedbackId]";

    public void SendFeedback()
    {
        // The dictionary keys are button labels. Cancel maps to null, so it only dismisses the
        // dialog.
        BasicDialog.Show(Lang.Tran("sendfeedback-confirm", "Do you want to send feedback?"), new Dictionary<string, System.Action>()
        {
            { Lang.Tran("sendfeedback-confirm-yes", "Continue"), DoSend },
            { Lang.Tran("cancel", "Cancel"), null}
        });
    }

    private void DoSend()
    {
        // The coroutine runs on the Session, so it does not depend on this component staying
        // active.
        Session.Instance.StartCoroutine(SendFeedbackTask());
    }

    private IEnumerator SendFeedbackTask()
    {
        // The id must be set before DoReplacements runs, because it is substituted into the
        // subject, the body and the log message.
        feedbackId = System.DateTime.UtcNow.Ticks.ToString();
        string subject = DoReplacements(GetSubject(), true);
        string body = DoReplacements(GetBody(), true);

        UserProfile profile = Session.Exists ? Session.Instance.Profile : null;

        string osStr = Analytics.GetOS();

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
            { "version", "0.15.0.7509" },
            { "os", osStr },
            { "device", WolfDevice.Model },
            { "lastError", LogstashLogger.LastErrorCode.ToString() },
            { "category", "Feedback Button" },
        };

        // The body gets a second substitution pass from the field dictionary. The subject gets
        // only the bracket replacements.
        body = SALang.ReplaceString(body, dict);

        // The log message is built without the country placeholder.
        LogstashLogger.Instance.SendMessageWithJBLog(DoReplacements(LogstashMessage), dict);

        Transition.Lock transition = Transition.Show(TransitionType.QuickLoad);

        yield return new WaitForSeconds(1f);

        transition.Release();
		Application.OpenURL("mailto:" + To() + "?" + URLPart("subject=", subject) + URLPart("&body=", body));
    }

    private string To()
    {
        return ConfigUtils.Resolve(Config.Shared.globals.feedbackEmail, "feedback@studio.example");
    }

    private string GetSubject()
    {
        return ConfigUtils.Resolve(Config.Shared.globals.feedbackSubject, FallbackSubject);
    }

    private string GetBody()
    {
        return ConfigUtils.Resolve(Config.Shared.globals.feedbackBody, FallbackBody);
    }

    private static string URLPart(string prefix, string body)
    {
        if (string.IsNullOrEmpty(body))
        {
            return string.Empty;
        }
        // EscapeURL encodes spaces as '+', which mail clients would show literally, so they become
        // %20. An empty value drops the whole part.
        return prefix + WWW.EscapeURL(body).Replace("+", "%20");
    }

    private string DoReplacements(string input, bool includeCountry = false)
    {
        Session session = Session.Instance;
        UserProfile profile = session != null ? session.Profile : null;
        // With no session or profile, clide and name become empty.
        string result = input.Replace("[clide]", profile != null ? profile.Clide : string.Empty)
                             .Replace("[name]", profile != null ? profile.Name : string.Empty)
                             .Replace("[feedbackId]", feedbackId);
        if  (includeCountry)
        {
            return result.Replace("[country]", LocaleKeyMap.GetSystemIso6391Key("en"));
        }

        return result;
    }
}
