using System;
using UnityEngine;

/// <summary>
/// Hides its object while any dialog is open in RootUI and shows it again when the last one
/// closes. With CustomHandler set, the handler is told instead (true when the first dialog opens,
/// false when the last closes).
/// </summary>
public class HideOnDialog : MonoBehaviour
{
	public Action<bool> CustomHandler;

	private RootUI root;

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
		else
		{
			gameObject.SetActive(!hidden);
		}
	}
}
