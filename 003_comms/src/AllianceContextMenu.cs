/*
 * Keeps a chain of context menus in which opening a child hides its parent and closing the child
 * shows the parent again. Open activates the object and raises OnOpened. Close raises OnClosed and
 * then destroys the object, and destroying a menu also closes its open child.
 */
using System;
using UnityEngine;
using com.torvinex.wolf.config;

public class AllianceContextMenu : MonoBehaviour
{
	public AllianceMapContext MapContext;
	
	public bool IsOpen { get; private set; }
	
	public event Action OnOpened;
	public event Action OnClosed;
	
	private AllianceContextMenu subContextMenu;
	
	private bool pendingDestruction;

	public void Open()
	{
		this.IsOpen = true;
		this.gameObject.SetActive(true);
		
		if (this.OnOpened != null)
		{
			this.OnOpened();
		}
	}
	
	public virtual void Close()
	{
		this.IsOpen = false;
		
		if (this.OnClosed != null)
		{
			this.OnClosed();
		}
		
		Destroy (this.gameObject);
	}
	
	private void OnDestroy()
	{
		// This is set before the child is closed, because the child's OnClosed calls this menu's
		// Show, which must not reactivate a menu that is being destroyed.
		this.pendingDestruction = true;
		
		if (this.subContextMenu != null)
		{
			this.subContextMenu.Close();
		}
	}

	protected T OpenSubContextMenu<T>(T contextMenuPrefab) where T : AllianceContextMenu
	{
		T contextMenu = null;
		
		if (contextMenuPrefab != null)
		{
			contextMenu = RootUI.AddPrefab(contextMenuPrefab.gameObject).GetComponent<T>();
			
			this.Hide();
			
			contextMenu.Open();
			((AllianceContextMenu)contextMenu).OnClosed += this.Show;
			
			this.subContextMenu = contextMenu;
		}
		
		return contextMenu;
	}
	
	private void Show()
	{
		if (this && !this.pendingDestruction && this.gameObject != null)
		{
			this.gameObject.SetActive(true);
		}
	}
	
	private void Hide()
	{
		if (this && !this.pendingDestruction && this.gameObject != null)
		{
			this.gameObject.SetActive(false);
		}
	}
}
