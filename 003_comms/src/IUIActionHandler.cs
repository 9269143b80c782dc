/// <summary>
/// Marks a UI object (a dialog) that handles the UI's actions itself.
/// </summary>
public interface IUIActionHandler
{
}
