using UnityEngine;

/// <summary>
/// Force panel redraw every frame.
/// </summary>
[RequireComponent(typeof(UIPanel))]
public class ForcePanelRedraw : MonoBehaviour
{
	private UIPanel panel;

    private void Start()
    {
        panel = GetComponent<UIPanel>();
    }

	private void Update()
	{
		// Invalidate(true) includes child widgets, so the whole panel rebuilds every frame.
		if(panel)
            panel.Invalidate(true);
    }
}
