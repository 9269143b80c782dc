/*
 * Fades its widget, or deactivates its object, as the current side bar shows; it subscribes in
 * Start and unsubscribes on destroy.
 */
using UnityEngine;

public class HideOnSideBar : MonoBehaviour {
	
	private UIWidget widget;
	private SideBar sb;
	
	// Use this for initialization
	private void Start () 
	{
		widget = GetComponent<UIWidget>();
		sb = SideBar.Current;
		if(sb)
		{
			sb.VisibilityChanged += VisibilityChanged;
		}
	}
	
	void OnDestroy()
	{
		if(sb)
		{
			sb.VisibilityChanged -= VisibilityChanged;
		}
	}
	
	/**
	 * React on visibility notifications from SideBar
	 */
	private void VisibilityChanged(float visibility)
	{
		if( ! this)
		{
			return;
		}
		
		if(widget)
		{
			// Visibility 0.2 gives alpha 0.4; from one third up, alpha is 0.
			widget.alpha = Mathf.Clamp(1f - visibility * 3f, 0f, 1f);
		}
		else
		{
			gameObject.SetActive(visibility < 0.5f);
		}
	}
}
