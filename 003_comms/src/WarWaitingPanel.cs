/*
 * Each frame, refreshes the time label with the stage's elapsed time.
 */
using UnityEngine;

public class WarWaitingPanel : WarRoomSubPanelBase
{
	void Update ()
	{
		if (TimeLeft) 
		{
			TimeLeft.text = GetTimeSinceString();
		}
	}
}
