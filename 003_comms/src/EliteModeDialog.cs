/*
 * Opens the elite mode dialog with its first tab selected, if a tab control is assigned.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class EliteModeDialog : BaseDialog {
	[SerializeField]
	private SATabbedUI tabs;
	
	protected override void Start()
	{
		base.Start();

		if (tabs)
		{
			tabs.SetActiveTab(0);
		}
	}
}
