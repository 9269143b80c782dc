using System;
using UnityEngine;

/// <summary>
/// Hides its object while any dialog is open in RootUI and shows it again when the last one
/// closes, if it was the one that hid it (an object already hidden when the first dialog opened,
/// e.g. the overlay of a world view hidden under a map, stays hidden). With CustomHandler set, the
/// handler is told instead (true when the first dialog opens, false when the last closes).
/// </summary>
public class HideOnDialog : MonoBehaviour
{
	public Action<bool> CustomHandler;

	private RootUI root;

	private bool hiddenByDialog;

	private void Awake()
	{
		if (!RootUI.Exists)
		{
			return;
		}
		root = RootUI.Instance;
		root.FirstDialogOpened += HandleFirstDialogOpened;
		root.LastDialogClosed += HandleLastDialogClosed;
	}

	private void Start()
	{
		if (root && root.HasDialog)
		{
			HandleFirstDialogOpened();
		}
	}

	private void OnDestroy()
	{
		if (root)
		{
			root.FirstDialogOpened -= HandleFirstDialogOpened;
			root.LastDialogClosed -= HandleLastDialogClosed;
		}
	}

	private void HandleFirstDialogOpened()
	{
		SetHidden(true);
	}

	private void HandleLastDialogClosed()
	{
		SetHidden(false);
	}

	private void SetHidden(bool hidden)
	{
		if (!this)
		{
			return;
		}
		if (CustomHandler != null)
		{
			CustomHandler(hidden);
		}
		else if (hidden != hiddenByDialog && (!hidden || gameObject.activeSelf))
		{
			hiddenByDialog = hidden;
			gameObject.SetActive(!hidden);
		}
	}
}
