using System;
using System.Collections.Generic;

/// <summary>
/// An error that ends the current run: ErrorIncidents logs it and restarts the app, and Main shows
/// it (Show) after the restart instead of logging in. Its button restarts the app again, which
/// then logs in as usual.
/// <para>
/// errorCode is one of the codes in ErrorCode, ErrorCodes, ErrorType ... or a hash of the log text;
/// friendlyMessage is the localised text for the player (null: a generic text), logMessage the
/// detail that goes to the log only.
/// </para>
/// </summary>
public class ErrorIncident
{
	/// <summary>
	/// Codes for incidents that only carry a message for the player.
	/// </summary>
	public static class Severity
	{
		public const int Message = global::ErrorCode.None;
	}

	public int ErrorCode { get; private set; }
	public string LogMessage { get; private set; }

	/// <summary>
	/// Logged with Logger.Error when true (the default), otherwise with Logger.Warn.
	/// </summary>
	public bool LogAsError = true;

	/// <summary>
	/// The install looks damaged (e.g. an asset fails to inflate): the player is told to reinstall.
	/// </summary>
	public bool ReleatedToAppIntegrity;

	/// <summary>
	/// Writing to storage failed: the player is told to free space.
	/// </summary>
	public bool ReleatedToWriteProblem;

	/// <summary>
	/// Text of the dialog's button; null gives the localised "Retry".
	/// </summary>
	public string FriendlyButtonText;

	readonly string friendlyMessage;

	public ErrorIncident(int errorCode, string friendlyMessage, string logMessage = null)
	{
		ErrorCode = errorCode;
		this.friendlyMessage = friendlyMessage;
		LogMessage = logMessage;
	}

	public string FriendlyMessage
	{
		get
		{
			if (!string.IsNullOrEmpty(friendlyMessage))
			{
				return friendlyMessage;
			}
			if (ReleatedToAppIntegrity)
			{
				return Lang.Tran("error-app-integrity", "The game files appear to be damaged.\nPlease reinstall the game.");
			}
			if (ReleatedToWriteProblem)
			{
				return Lang.Tran("error-write-problem", "The game could not save its data.\nPlease free some storage space and try again.");
			}
			return Lang.Tran("error-generic", "Something went wrong...\nPlease contact support if you continue to have this issue.");
		}
	}

	public string GetLogString()
	{
		return "code=" + ErrorCode +
			" message=" + (friendlyMessage ?? "NULL") +
			(LogMessage != null ? " log=" + LogMessage : string.Empty) +
			(ReleatedToAppIntegrity ? " appIntegrity" : string.Empty) +
			(ReleatedToWriteProblem ? " writeProblem" : string.Empty);
	}

	/// <summary>
	/// Shows the message with one button that restarts the app.
	/// </summary>
	public virtual void Show()
	{
		string message = FriendlyMessage;
		if (ErrorCode != global::ErrorCode.None)
		{
			message += "\n(" + ErrorCode + ")";
		}
		string buttonText = FriendlyButtonText ?? Lang.Tran("error-dialog-Retry", "Retry");
		var dialog = BasicDialog.Show(message, new Dictionary<string, Action>
		{
			{ buttonText, () => App.Instance.Restart() }
		});
		// The dialog stays up until the restart replaces the scene.
		if (dialog != null)
		{
			dialog.CloseOnClick = false;
		}
	}
}
