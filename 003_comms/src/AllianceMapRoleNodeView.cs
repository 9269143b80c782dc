/*
 * Places an alliance role slot on the map. Awake sets up the required AllianceRolePortrait from
 * the configured role and the node's sibling index. Start mirrors that role and order onto the
 * overlay's portrait, and focus changes toggle the overlay's selected state.
 */
using UnityEngine;
using com.torvinex.wolf.config;

[DisallowMultipleComponent]
[RequireComponent(typeof(AllianceRolePortrait))]
public class AllianceMapRoleNodeView : MapNodeView<AllianceMapRoleNodeOverlayUI>
{
    [SerializeField] private AllianceRoleReference role;
    
    private AllianceRolePortrait portrait;
    
    private void Awake()
    {
        portrait = GetComponent<AllianceRolePortrait>();
        // The sibling index serves as the slot order, so reordering nodes under the parent changes
        // it.
        portrait.Setup(Config.Shared.GetAllianceRoleConfigById(role.id), transform.GetSiblingIndex(), false);
    }
    
    protected override void Start()
    {
        base.Start();
        // Copies the role and order from this node's portrait so both portraits agree. Unlike
        // Awake, it passes true as the last argument.
        overlayUi.GetComponent<AllianceRolePortrait>().Setup(portrait.Role, portrait.order, true);
    }

    private enum EState
    {
        Locked,
        Empty,
        Filled
    }
    
    public void SetupContextMenu(AllianceRoleSlotContextMenu contextMenu)
    {
        // The context menu gets the same role and sibling-index order as the portraits.
        contextMenu.Setup(portrait.Role, portrait.order);
    }

    public override void GainedFocus()
    {
        base.GainedFocus();
        if(overlayUi != null)
        {
            overlayUi.SetSelectedState(true);
        }
    }

    public override void LostFocus()
    {
        base.LostFocus();
        if(overlayUi != null)
        {
            overlayUi.SetSelectedState(false);
        }
    }

    private void SetVisible(bool isVisible)
    {
        this.gameObject.SetActive(isVisible);
    }

    public AllianceRolePortrait GetPortrait()
    {
        return portrait;
    }
}
