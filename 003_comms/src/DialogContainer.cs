/// <summary>
/// The sub dialog a dialog opened over itself. One at a time: adding a sub dialog closes the one
/// before, and Close closes the current one (a dialog closes its sub dialog when it closes).
/// </summary>
public class DialogContainer
{
	private SABaseDialog current;

	public void AddDialog(SABaseDialog dialog)
	{
		if (current != dialog)
		{
			Close();
		}
		current = dialog;
	}

	public void Close()
	{
		SABaseDialog dialog = current;
		current = null;
		if (dialog != null && !dialog.IsClosed)
		{
			dialog.Close();
		}
	}
}
