/*
 * Each frame, while a session exists, shows the elite mode's time to expire as friendly text.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class EliteModePostPanel : MonoBehaviour
{

	[SerializeField] private UILabel timeLeftLabel;

	// Update is called once per frame
	void Update ()
	{
		if (Session.Exists)
		{
			EliteModeStage eliteMode = Session.Instance.Contests.EliteMode;
			
			PopulateUtil.Populate(timeLeftLabel, DateUtils.CreateFriendlyTimeSpanString(eliteMode.GetTimeToExpire()));
		}
	}
}
