/*
 * Matches the client's current UI context against a context configured in the template. The two
 * must have the same runtime type. The check then goes to a per-type Eval that compares only the
 * fields that type defines, often with don't-care wildcards. Subscribing to the session's
 * context-change event lets callers re-evaluate whenever the UI context switches.
 */
using System;
using com.torvinex.wolf.config;

public class ContextPredicate : Predicate<ContextRequirement>
{
    public ContextPredicate( ContextRequirement requirement ) : base( requirement ) { }

    public override bool Evaluate(RequirementContext context)
	{
		ClientContext clientContext = context.ClientContext;
		
		if (clientContext == null || template.context == null)
		{
			return false;
		}
		// An exact type match is required. After this check, the casts of template.context below
		// can't fail.
		if (clientContext.GetType() != template.context.GetType())
		{
			return false;
		}
		if (clientContext is MyCanvasContext)
		{
			return Eval((MyCanvasContext)clientContext, (MyCanvasContext) template.context);
		}
        else if (clientContext is InBattleContext)
		{
			return Eval((InBattleContext)clientContext, (InBattleContext)template.context);
		}
        else if (clientContext is InShopContext)
        {
            return Eval((InShopContext)clientContext, (InShopContext)template.context);
        }
		else if (clientContext is PreWorldLoadContext)
		{
			return Eval((PreWorldLoadContext)clientContext, (PreWorldLoadContext)template.context);
		}
        else if (clientContext is DialogTypeContext)
        {
            return Eval((DialogTypeContext)clientContext, (DialogTypeContext)template.context);
        }
        else if (clientContext is AllianceMapContext)
        {
            return Eval((AllianceMapContext)clientContext, (AllianceMapContext)template.context);
        }
        else if (clientContext is WarMapContext)
        {
            // War and world map contexts match on type alone. No fields are compared.
            return true;
        }
        else if (clientContext is WorldMapContext)
        {
            return true;
        }
        else if (clientContext is CampaignMapContext)
        {
            return Eval((CampaignMapContext)clientContext, (CampaignMapContext)template.context);
        }
        // Any other context type logs a warning and fails.
        Logger.WarnCh("actions", "Untrapped client context type. We should probably default to a true response here.");
        return false;
    }

    private static bool Eval(com.torvinex.wolf.config.MyCanvasContext client, com.torvinex.wolf.config.MyCanvasContext template)
	{
		// Edit mode must always match exactly, whatever the other settings are.
		if (client.editMode != template.editMode)
		{
			return false;
		}
		bool match = false;
		// Selection is a three-way setting. DontCare matches anything. True needs a client
		// selection and, if the template has a building test, a matching selected building. False
		// needs the client to have nothing selected.
		if (template.selected == BooleanOrDontCare.DontCare)
		{
			match = true;
		}
		else if (template.selected == BooleanOrDontCare.True)
		{
			match = client.selected == BooleanOrDontCare.True && (template.buildingSelectedTest == null || ConfigUtils.MatchesClientContext(template.buildingSelectedTest, client.buildingSelectedTest));
		}
		else
		{
			match = client.selected == BooleanOrDontCare.False;	
		}
		
		// A contextTab of 0 or less ignores the tab. A positive value, such as 2, needs the client
		// to be on tab 2.
		if (match && template.contextTab > 0)
		{
			match = client.contextTab == template.contextTab;
		}
		
		return match;
	}

    private static bool Eval(com.torvinex.wolf.config.InBattleContext client, com.torvinex.wolf.config.InBattleContext template)
    {
        // Any and AnyDraggingState act as wildcards for their own field only.
        return (template.inBattleStage == BattleDirectorStage.Any || client.inBattleStage == template.inBattleStage) 
            && (template.draggingDeploy == BattleDraggingState.AnyDraggingState || client.draggingDeploy == template.draggingDeploy);
    }

    private static bool Eval(InShopContext client, InShopContext template)
    {
        return client.inShopCategory == template.inShopCategory;
    }

    private static bool Eval(com.torvinex.wolf.config.PreWorldLoadContext client, com.torvinex.wolf.config.PreWorldLoadContext template)
	{
		return client.worldType == template.worldType;
	}

    private static bool Eval(com.torvinex.wolf.config.DialogTypeContext client, com.torvinex.wolf.config.DialogTypeContext template)
    {
        // An empty template content matches any content, but the dialog class must always be
        // equal.
        return client.dialogClass == template.dialogClass && 
               (string.IsNullOrEmpty(template.content) || client.content == template.content);
    }

    private static bool Eval(com.torvinex.wolf.config.AllianceMapContext client, com.torvinex.wolf.config.AllianceMapContext template)
    {
        if (template.throneRoomOpen == BooleanOrDontCare.DontCare)
        {
            return true;
        }
        if (template.throneRoomOpen == client.throneRoomOpen)
        {
            // When both say the throne room is open, the roles must match too. When both say it is
            // closed, that is enough.
            if (template.throneRoomOpen == BooleanOrDontCare.True)
            {
                return template.throneRoomRole == client.throneRoomRole;
            }
            return true;
        }
        return false;
    }

    private static bool Eval(com.torvinex.wolf.config.CampaignMapContext client, com.torvinex.wolf.config.CampaignMapContext template)
    {
        // A null campaign and empty level strings in the template act as wildcards. For example, a
        // template with currentLevel "" matches a client on any level. A template with "L2"
        // matches only a client on "L2".
        if( template.campaign != null && template.campaign != client.campaign )
        { return false; }
        if( template.currentLevel != client.currentLevel )
        {
            if( !string.IsNullOrEmpty( template.currentLevel ) )
            { return false; }
        }
        if( template.selectedLevel != client.selectedLevel )
        {
            if( !string.IsNullOrEmpty( template.selectedLevel ) )
            { return false; }
        }
        return true;
    }

    public override void AttachUserRecheck( Action recheck )
    {
        // Subscribes only when a session exists. Detach must receive the same delegate for the
        // removal to take effect.
        if( Session.Exists )
        {
            Session.Instance.Context.OnNewContextNoArg += recheck;
        }
    }

    public override void DetachUserRecheck(Action recheck)
    {
        if (Session.Exists)
        {
            Session.Instance.Context.OnNewContextNoArg -= recheck;
        }
    }
}
