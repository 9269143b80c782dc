/*
 * Fails every time and carries a fixed message. Act shows that message as the dialog title with an
 * OK button and reports Cancelled when it is dismissed. It has a fixed id and no template, so it
 * is not backed by any config requirement.
 */
using System;
using com.torvinex.wolf.config;

internal class FalseDummyPredicate : BasePredicate
{
    private string message;
    
	public FalseDummyPredicate(string message)
    {
        this.message = message;
    }

	public override bool Evaluate(RequirementContext context)
	{
		return false;
	}

	public override string GetShortMessage(RequirementContext context)
	{
		return message;
    }

	public override void Act(RequirementContext context, Action<RequirementActionResult> callback)
	{
		RequirementDialogData req = new RequirementDialogData();
		req.Title = GetShortMessage(context);
		req.CTA = Lang.Tran( "button-ok" );
		req.Callback = (bool actioned) => {
			RequirementActionResult result = new RequirementActionResult();
			result.Cancelled = !actioned;
			callback(result);
		};
		RequirementDialog.Show(req);
	}

	public override string GetId()
	{
		return "FalseDummyPredicate";
	}
	
	public override RequirementTemplate Template
	{
		get
		{
			return null;
		}
	}
}
