/*
 * Shows one alliance role on a button: its icon, its plural name, and how many members hold it,
 * against the role's cap when it has one. Populate clears any earlier subscription, puts the
 * default role in place of a null one, hooks Refresh to the alliance's Members.Changed and draws
 * once. Reset unhooks the alliance from that event, and OnDestroy calls it.
 */
using com.torvinex.wolf.config;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(LabelSymbol), typeof(ButtonSymbol))]
public class AllianceRoleButton :
	MonoBehaviour,
	Symbolic
{
	public ButtonSymbol Button { get { return GetComponent<ButtonSymbol>(); } }

	[SerializeField]
	private UISprite iconSprite;

	private AllianceRole role;
	public AllianceRole Role
	{
		get
		{
			return this.role;
		}
	}

	private Alliance alliance;

	public void Populate(Alliance alliance, AllianceRole role)
	{
		// Unhooks the alliance from the previous call first, so repopulating never leaves Refresh
		// subscribed twice or still tied to an old alliance.
		this.Reset();

		if (role == null)
		{
			role = AllianceUtils.GetDefaultRole();
		}

		this.alliance = alliance;
		this.role = role;

		alliance.Members.Changed += this.Refresh;
		this.Refresh();
	}

	private void Refresh()
	{
		if (this.role == null)
		{
			return;
		}

		uint capacity = alliance.Members.GetMaxRoleCount(this.role);
		// Counts only members that are non-null and have a role whose id matches this role's id.
		int numWithRole = alliance.Members.AllMembers.FindAll(a => a != null && (a.Role != null) && a.Role.id == role.id).Count;

		string membersCount;
		// A capacity of zero drops the cap from the text, so three holders read "3 Members" rather
		// than "3/0 Members".
		if (capacity > 0)
		{
			membersCount = Lang.Tran("alliance-role-n-out-of-m-members", new Dictionary<string,string>{{"count",numWithRole.ToString()},{"cap",capacity.ToString()}}, "[count]/[cap] Members");
		}
		else
		{
			membersCount = Lang.Tran("alliance-role-n-members", new Dictionary<string,string>{{"count",numWithRole.ToString()}}, "[count] Members");
		}

		if (this.iconSprite)
		{
			ResourceLoader.Instance.LoadInto(this.iconSprite, this.role.icon);
		}
		LabelSymbol label = this.GetComponent<LabelSymbol>();
		label.SetText(AllianceUtils.GetLocalisedRolePlural(this.role));
		label.SetText2(string.Empty);
		label.SetText3(membersCount);
		// WolfButton is not a required component, so the highlight key is set only when one is
		// present.
		WolfButton button = this.GetComponent<WolfButton>();
		if (button != null)
			button.SetHighlightKey(role.id);
	}

	private void Reset()
	{
		if (this.alliance != null)
		{
			this.alliance.Members.Changed -= this.Refresh;
		}
	}

	void OnDestroy()
	{
		this.Reset();
	}
}
