/*
 * Checks a minimum castle level and, when it is not met, shows a dialog explaining which castle
 * upgrade is needed. A minCastleLevel of -1 is a special value: it always fails and switches the
 * message to a "reached your limit" text. When a castle exists, the dialog can point the player at
 * it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

public class CastleLevelPredicate : Predicate<CastleLevelRequirement>
{
	/// <summary>
	/// Builds its own requirement from a level number through the shared config. The id follows the
	/// level, so a level of 3 gives "castle-level-3".
	/// </summary>
	public CastleLevelPredicate( int castleLevel ) : base( CastleLevelRequirement.CreateAndPopulate( Config.Shared, 
		new RequirementTemplateTO
		{
			id="castle-level-" + castleLevel,
			CastleLevelRequirement = new CastleLevelRequirementTO
			{
					minCastleLevel = castleLevel
			}
		}
	)) {}

    public CastleLevelPredicate( CastleLevelRequirement castleLevelRequirement ) : base( castleLevelRequirement ) { }

    public override int GetGoalProgress() => template.minCastleLevel;

    public override int GetCurrentProgress(RequirementContext context)
    {
        // Reads the profile's own CastleLevel, while Evaluate reads the level of the world's
        // DefensiveOwner.
        return context.Profile.CastleLevel;
    }

    // player's castle level vs minCastleLevel on predicate
    public override bool Evaluate( RequirementContext context )
	{
		// Levels above zero are compared with the level. The value -1 always fails. Zero and other
		// negative values pass.
		bool met = true;
		if (template.minCastleLevel > 0)
		{
		
			// If any link in this chain is null, met stays true, so a positive minimum passes when
			// the owner can't be reached. For example, with a minimum of 5, a castle at level 4
			// fails and one at level 5 passes.
			if (context != null && context.Profile != null && context.Profile.World != null && context.Profile.World.DefensiveOwner != null)
			{
				met = context.Profile.World.DefensiveOwner.CastleLevel >= template.minCastleLevel;
			}
		}
		else if (template.minCastleLevel == -1)
		{
			met = false;
		}

		return met;
	}

	public override string GetShortMessage( RequirementContext context )
	{
		if (template.minCastleLevel == -1)
		{
			return Lang.Tran( "reached-your-limit", "You have reached your limit" );
		}
		
		return Lang.Tran("level-n-castle-required", new Dictionary<string, string>() {{ "Level", template.minCastleLevel.ToString() }}, "Level [Level] castle required");
	}

	public override void Act(RequirementContext context, Action<RequirementActionResult> callback)
	{
		RequirementDialogData req = new RequirementDialogData();
		req.Title = GetShortMessage( context );
		// The description is chosen in this order. A target above level 1 gets the upgrade text.
		// An obstacle gets the removal text. A negative minimum gets the "cannot have more" text.
		// Everything else gets the build text. With no target, the generic upgrade text is used.
		if (context.Target != null)
		{
			if (context.Target.level > 1)
			{
				req.Desc = Lang.Tran("you-need-to-upgrade-your-castle-to-level-n-to-upgrade", new Dictionary<string, string>() {
						{ "Level", template.minCastleLevel.ToString() },
						{ "BuildingName", Lang.Tran(context.Target.name) }
				}, "You need to upgrade your castle to level [Level] to upgrade this building.");
			}
			else if (context.Target is BuildingTemplate && (context.Target as BuildingTemplate).type == BuildingType.Obstacle)
			{
				req.Desc = Lang.Tran("you-need-to-upgrade-your-castle-to-level-n-to-remove", new Dictionary<string, string>() {
						{ "Level", template.minCastleLevel.ToString() },
						{ "BuildingName", Lang.Tran(context.Target.name) }
				}, "You need to upgrade your castle to level [Level] to remove a [BuildingName].");
			}
			else if (template.minCastleLevel < 0)
			{
				req.Desc = Lang.Tran("castle-unable-to-support", new Dictionary<string, string>() {
						{ "BuildingName", Lang.Tran(context.Target.name) }
				}, "You cannot have any more [BuildingName]");
			}
			else
			{
				req.Desc = Lang.Tran("you-need-to-upgrade-your-castle-to-level-n-to-build", new Dictionary<string, string>() {
						{ "Level", template.minCastleLevel.ToString() },
						{ "BuildingName", Lang.Tran(context.Target.name) }
				}, "You need to upgrade your castle to level [Level] to build a [BuildingName].");
			}
		}
		else
		{
			req.Desc = Lang.Tran("you-need-to-upgrade-your-castle-to-level-n", new Dictionary<string, string>() { { "Level", template.minCastleLevel.ToString() } }, "You need to upgrade your castle to level [Level].");
		}
		
		// For -1, only a title and a description are set. No CTA, image or Callback is attached.
		if (template.minCastleLevel != -1)
		{
			// The "Show Me" button appears only when the dialog can point to a world entity.
			if (RequirementDialog.CanPointToWorldEntity())
			{
				req.CTA = Lang.Tran("showme", "Show Me");
			}
			

			// US3298 - Replace the generic image for different building types
			TileEntity castle = context.Profile.EntitiesOwner.Castle;
			if (castle != null)
			{
				UpgradePath path = castle.Template.upgradePath;
                // Looks up the building of the castle's upgrade path at the required level. The
                // special requirement image is used only when such a building is found.
                req.buildingTemplate = EntityConfigUtils.FindBuildingByPathAndLevel(path, this.template.minCastleLevel);
                if( req.buildingTemplate != null )
				{
					req.Dialog = Config.Shared.uiConfig.imageResourceRequirementDialog;
				}
			}
			
			// The lambda captures the castle looked up above. Pointing happens only when the
			// player takes the action and a castle was found. Cancelled reports a dismissal.
			req.Callback = (bool actioned) => {
				if (actioned && castle != null)
				{
					RequirementDialog.PointToWorldEntity(castle);
				}
				RequirementActionResult result = new RequirementActionResult();
				result.Cancelled = !actioned;
				callback(result);
			};
		}
		
        RequirementDialog.Show(req);
	}
}
