using System;
using UnityEngine;

/// <summary>
/// Base of every dialog that SARootUI stacks. The root calls DialogShown when the dialog opens,
/// MovedToDialogQueue when another dialog covers it and MovedDialogToTop when it is uncovered;
/// the dialog hides and shows itself through TransitionDialogOut/In. Close marks it closed, takes it
/// out and raises Closed; the root then promotes the next dialog. The frame's close button and
/// the Escape key (while this dialog is on top) go through CloseClicked and CloseFromEscKey.
/// </summary>
public class SABaseDialog : MonoBehaviour
{
	/// <summary>The dialog's frame (title, close and back buttons), if it has one.</summary>
	public DialogSymbol Dialog;

	public event Action<SABaseDialog> Closed;

	private bool onTop;

	public bool IsClosed { get; private set; }

	/// <summary>A blocking dialog holds back queued non-battle popups while it is open.</summary>
	public virtual bool IsBlocking
	{
		get { return true; }
	}

	protected virtual void Start()
	{
		if (Dialog == null)
		{
			Dialog = GetComponentInChildren<DialogSymbol>();
		}
		if (Dialog != null && Dialog.CloseClicked == null)
		{
			Dialog.CloseClicked = CloseClicked;
		}

		if (!IsClosed)
		{
			TransitionDialogIn();
		}
	}

	protected virtual void Update()
	{
		if (onTop && !IsClosed && Input.GetKeyUp(KeyCode.Escape))
		{
			CloseFromEscKey();
		}
	}

	public virtual void DialogShown()
	{
		onTop = true;
	}

	public virtual void MovedToDialogQueue()
	{
		onTop = false;
		TransitionDialogOut();
	}

	public virtual void MovedDialogToTop()
	{
		onTop = true;
		TransitionDialogIn();
	}

	public virtual void Close()
	{
		if (IsClosed)
		{
			return;
		}
		IsClosed = true;
		onTop = false;

		TransitionDialogOut();

		if (Closed != null)
		{
			Closed(this);
		}
	}

	protected virtual void CloseClicked()
	{
		Close();
	}

	public virtual void CloseFromBackground()
	{
		Close();
	}

	public virtual void CloseFromEscKey()
	{
		Close();
	}

	protected virtual void TransitionDialogIn()
	{
		gameObject.SetActive(true);
	}

	/// <summary>A closed dialog is destroyed; a covered one is only hidden.</summary>
	protected virtual void TransitionDialogOut()
	{
		if (IsClosed)
		{
			Destroy(gameObject);
		}
		else
		{
			gameObject.SetActive(false);
		}
	}
}
