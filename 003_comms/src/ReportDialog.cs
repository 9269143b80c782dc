using com.torvinex.wolf.commands;
using UnityEngine;

/// <summary>
/// Reports a player (for an offensive chat message or name) or a kingdom (for its name) to the
/// server. The chat reason is offered only for a player reported from a chat message.
/// </summary>
public class ReportDialog : BaseDialog
{
	public enum ReportType
	{
		Player,
		Alliance
	}

	public ButtonSymbol ChatButton;
	public ButtonSymbol NameButton;

	private ReportType type;
	private string reportedId;
	private NotificationTO srcNotification;

	/// <summary>Reporting needs the report dialog in the UI config.</summary>
	public static bool Supported()
	{
		return Config.UIConfig.reportOffenceDialog != null;
	}

	/// <summary>id is the player's clide or the kingdom's id.</summary>
	public static ReportDialog Show(ReportType type, string id, NotificationTO srcNotification = null)
	{
		if (!Supported())
		{
			return null;
		}
		UnityEngine.Object prefab = ResourceLoader.Instance.Load(Config.UIConfig.reportOffenceDialog);
		ReportDialog dialog = prefab ? RootUI.AddDialogPrefab<ReportDialog>(prefab) : null;
		if (dialog)
		{
			dialog.type = type;
			dialog.reportedId = id;
			dialog.srcNotification = srcNotification;
			dialog.Setup();
		}
		return dialog;
	}

	private void Setup()
	{
		if (ChatButton)
		{
			ChatButton.gameObject.SetActive(type == ReportType.Player && srcNotification != null);
			ChatButton.ResetOnClick(btn => Report(ReportReason.OffensiveChat));
		}
		if (NameButton)
		{
			NameButton.ResetOnClick(btn => Report(type == ReportType.Player ? ReportReason.OffensivePlayerName : ReportReason.OffensiveAllianceName));
		}
	}

	private void Report(ReportReason reason)
	{
		if (IsClosed)
		{
			return;
		}
		if (type == ReportType.Player)
		{
			comms.ReportOffenceCommand.ReportPlayer(reportedId, reason, srcNotification);
		}
		else
		{
			comms.ReportOffenceCommand.ReportAllianceName(reportedId);
		}
		Close();
		AlertToast.AddToRootUI(Lang.Tran("report-sent", "Thank you, your report was sent."), 3f);
	}
}
