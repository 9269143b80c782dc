/// <summary>
/// A prompt shown by an action sequence (a tutorial text or a dialogue); PromptsManager keeps the
/// current one.
/// </summary>
public interface IActionPrompt
{
	void Set(ActionSequence sequence);
	bool TryRepopulate(ActionSequence sequence);
	bool BlocksDeployment();
	void Close();
	bool IsValid();
	bool IsClosed();
	bool GetsClosedByContextInvalidation();
}
