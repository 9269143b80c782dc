/*
 * Drives a role node overlay that decides from its role portrait whether the node is shown at
 * every zoom. After each portrait refresh, Changed sets the zoom threshold to 0 when the node
 * should always show, and otherwise to the role zoom threshold from the game features.
 */
using UnityEngine;

[RequireComponent(typeof(AllianceRolePortrait))]
public class AllianceMapRoleNodeOverlayUI : AllianceMapNodeOverlayUI
{
    [SerializeField] private GameObject selectedState;
    private AllianceRolePortrait portrait;

    protected override void Awake()
    {
        base.Awake();
        SetSelectedState(false);

        portrait = GetComponent<AllianceRolePortrait>();
        if (portrait != null)
        {
            portrait.OnRefresh = Changed;
        }
    }

    public void SetSelectedState(bool selected)
    {
        selectedState.SetActiveIfExists(selected);
    }

    /// <summary>
    /// True for an empty slot whose role is not the default role.
    /// </summary>
    public bool ShouldShowTopLevel()
    {
        //empty and not default, show sign up
        if ((portrait != null)
            && portrait.CurrentState == AllianceRolePortrait.EState.Empty
            && portrait.Role != null
            && portrait.Role.id != AllianceUtils.GetDefaultRole().id)
        {
            return true;
        }

        return false;
    }

    private void Changed()
    {
        bool showStart = false;
        if (portrait != null)
        {
            if ((portrait.CurrentMember != null)
                && (Session.Instance.Profile.Clide == portrait.CurrentMember.Clide))
            {
                showStart = true;
            }
            else if (portrait.Role != null)
            {
                showStart = AllianceMapUI.Current.ShouldShowRoleAtTopLevel(portrait.Role.id, this);
            }
        }

        // A threshold of 0 turns off zoom fading in the base Update. The player's own slot, and
        // roles the map UI puts at top level, therefore stay fully visible.
        SetZoomThreshold(showStart ? 0 : GameFeatures.Instance.Map_AllianceZoomThreshold_Role);
    }
}
