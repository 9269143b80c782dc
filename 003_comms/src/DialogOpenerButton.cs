/*
 * Opens DialogPrefab through RootUI on each click of Button; the handler is attached in Start and
 * detached in OnDestroy.
 */
using UnityEngine;

public class DialogOpenerButton : MonoBehaviour, Symbolic {

	public BaseDialog DialogPrefab;
	public ButtonSymbol Button;

	public void Start()
	{
		Button.OnClick += HandleClick;
	}

	public void OnDestroy()
	{
		Button.OnClick -= HandleClick;
	}

	private void HandleClick (ButtonSymbol Button)
	{
		RootUI.AddDialogPrefab (DialogPrefab.gameObject);
	}
}
