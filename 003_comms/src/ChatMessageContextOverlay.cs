/*
 * Context menu overlay that tracks a chat row, visits or reports a player, and then closes itself.
 */
using UnityEngine;
using com.torvinex.wolf.commands;

public class ChatMessageContextOverlay : BaseContextMenuOverlay
{
    private string clide;
    private NotificationTO srcNotification;
    public void Set(Transform t, string clide, NotificationTO srcNotification=null)
    {
        UIWidget w = t.GetComponent<UIWidget>();
        // The offset places the overlay at the widget's right edge and half its height down; a 200
        // by 40 widget gives (200, -20, 0), and no widget gives zero.
        Vector3 offset = new Vector3(w ? w.width : 0, w ? w.height * -0.5f : 0);
        Track(t, offset);
        this.clide = clide;
        this.srcNotification = srcNotification;
    }
    public void VisitClicked()
    {
        comms.GetPlayerCommand.StartVisitCoroutine(clide);
        Close();
    }
    public void ReportClicked()
    {
        ReportDialog.Show(ReportDialog.ReportType.Player, clide, srcNotification!=null ? srcNotification : null);

        Close();
    }
}
