/*
 * Builds the popup shown when the player's alliance membership changes: kicked, role changed, or
 * joined. Each static entry builds a language dictionary from the notification and picks
 * translation keys. It then either fills the promoted layout itself or passes a title and
 * description to ShowSimple, which loads the dialog prefab and shows the simple layout. ShowJoined
 * also queues a move to the alliance map.
 */
using UnityEngine;

using com.torvinex.wolf.commands;

public class AllianceRoleChangeDialog : BaseDialog
{
	AllianceMembershipNotification notification;

	public GameObject SimpleNode;
	public GameObject PromotedNode;
	public UILabel TitleLabel;
	public UILabel DescLabel;
	
	[SerializeField, Header("Promoted")] 
	UILabel RoleNameLabel;
	[SerializeField]
	UILabel RoleBenefitLabel;

	protected override void Start ()
	{
		base.Start ();
	}
	
	public static AllianceRoleChangeDialog ShowKicked(AllianceMembershipNotification notification)
	{
		var langDict = notification.CreateLangDict();
		var title = Lang.Tran("dialog-alliance-kicked", langDict, "You have been kicked from [allianceName]");
		var desc = Lang.Tran("dialog-alliance-kicked-desc", langDict, "Message from [alliancePlayerRole] [alliancePlayerName]:\n\"[comment]\"");
		return ShowSimple(title, desc);
	}

	public static AllianceRoleChangeDialog ShowRoleChanged(AllianceMembershipNotification notification)
	{
		var member = notification.membership;
		bool isFemale = Session.Instance.Profile.IsFemale;
		
		// Any role other than the default counts as a promotion and gets the promoted layout with
		// the role name and bonus text. A change to the default role is shown as a demotion.
		if(member.role != AllianceUtils.GetDefaultRole().id) {
			var prefab = Resources.Load("UI/dialogs/AllianceRoleChangeDialog");
			var ui = RootUI.AddDialogPrefab<AllianceRoleChangeDialog>(prefab);
		
			GameObjectUtils.SetActiveIfExists(ui.SimpleNode, false);
			GameObjectUtils.SetActiveIfExists(ui.PromotedNode, true);
			
			ui.RoleNameLabel.text = AllianceUtils.GetLocalisedRoleSingular(member.role, isFemale);
			
			var roleConfig = Config.Shared.GetAllianceRoleConfigById(member.role);
			ui.RoleBenefitLabel.text = ConfigUtils.GetRoleBonusDescription(roleConfig);
			return ui;
		} else {
			var langDict = notification.CreateLangDict();
			// Adds the previous role so the demotion text can name both roles.
			langDict["prevRole"] = AllianceUtils.GetLocalisedRoleSingular(member.previousRole, isFemale);
			var title = Lang.Tran("dialog-alliance-demoted", langDict, "You have been demoted to [role]");
			string desc = null;
			// With no acting player's name, the short text leaves out who made the change.
			if(string.IsNullOrEmpty(member.alliancePlayerName)) {
				desc = Lang.Tran("dialog-alliance-demoted-short", langDict, "Demoted from [prevRole] to [role]");
			} else {
				desc = Lang.Tran("dialog-alliance-demoted-desc", langDict, "[alliancePlayerRole] [alliancePlayerName] has demoted you from [prevRole] to [role]");
			}
			return ShowSimple(title, desc);
		}
	}

    public static AllianceRoleChangeDialog ShowJoined(AllianceMembershipNotification notification)
    {
		var member = notification.membership;
		
		var langDict = notification.CreateLangDict();

		string title;
		// The creator role gets the "created" title; any other role gets the "joined" title.
		if(member.role == AllianceUtils.GetCreatorRole().id) {
			title = Lang.Tran("created-alliance", langDict, "You've created [allianceName]");
		} else {
			title = Lang.Tran("dialog-alliance-joined", langDict, "You have joined [allianceName]!");
		}

		// The map change waits in the non-battle queue and checks MyAlliance again when it runs,
		// so it is skipped if the player is no longer in an alliance by then.
		Session.Instance.Queues.QueueNonBattle(() => {
			if(Session.Instance.MyAlliance != null) {
				Session.Instance.Scenes.GoToAllianceMap();
			}
		});

        return ShowSimple(title, Lang.Tran("dialog-alliance-joined-desc", langDict, string.Empty));
    }
    
    static AllianceRoleChangeDialog ShowSimple(string title, string desc)
    {
		// An empty or null title shows nothing and returns null, so callers can receive null.
		if(!string.IsNullOrEmpty(title)) {
			var prefab = Resources.Load("UI/dialogs/AllianceRoleChangeDialog");
			var ui = RootUI.AddDialogPrefab<AllianceRoleChangeDialog>(prefab);

			GameObjectUtils.SetActiveIfExists(ui.SimpleNode, true);
			GameObjectUtils.SetActiveIfExists(ui.PromotedNode, false);
			
			// The title goes to the prefab's own label when there is one, otherwise to the dialog
			// frame's title.
			if(ui.TitleLabel) {
				ui.TitleLabel.text = title;
			} else if(ui.Dialog) {
				ui.Dialog.Title = title;
			}
			
			if(ui.DescLabel) {
				ui.DescLabel.text = desc;
			}
			
			return ui;
		}
		return null;
	}
}
