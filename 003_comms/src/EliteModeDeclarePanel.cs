/*
 * Each frame, keeps the declare button's text and enabled state in step with the session's elite
 * mode and passes clicks on to it; Start runs the same refresh so the button is right from its
 * first frame.
 */
using com.torvinex.wolf.config;
using UnityEngine;

public class EliteModeDeclarePanel : MonoBehaviour {

	[SerializeField] private ButtonSymbol DeclareButton;

	// Use this for initialization
	void Start () {
		Update();
	}
	
	// Update is called once per frame
	void Update () {
		if (Session.Exists)
		{
			EliteModeStage eliteMode = Session.Instance.Contests.EliteMode;
			
			if (DeclareButton)	
			{
				DeclareButton.SetText(eliteMode.GetContextualButtonText());
				DeclareButton.Enabled = eliteMode.ContextualButtonEnabled();
			}
		}
	}
	
	public void DeclareButtonClicked()
	{
		Session.Instance.Contests.EliteMode.ContextualButtonClicked();
	}
	
}
