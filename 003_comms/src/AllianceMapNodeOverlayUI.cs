/*
 * Draws the overlay over an alliance map node. The overlay fades with the camera height and shows
 * the node's name, highlight, project subtitle and donation indicator. Awake subscribes to changes
 * in the player's alliance members. Each change only sets a flag, and Update repopulates once on
 * the next frame. For project nodes, Populate subscribes to the in-progress status of the project:
 * Updated refreshes the indicator, and Completed moves the subscription to the next in-progress
 * status. A click passes through only while the overlay is opaque enough.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

[RequireComponent(typeof(UIWidget))]
public class AllianceMapNodeOverlayUI : MapNodeOverlayUI
{
    /// <summary>
    /// These widgets are tinted with the color of the node's associated role.
    /// </summary>
    [SerializeField] private UIWidget[] recolorObjects;
    private UIWidget widget;
    [SerializeField] private float fadingDelay = .5f;
    /// <summary>
    /// Below this alpha, clicks are ignored. For example, partway through a fade with alpha 0.03, a
    /// click is dropped.
    /// </summary>
    [SerializeField] protected float opacityRequiredForInteraction = 0.05f;
    /// <summary>
    /// At 0 or below, the overlay is always fully visible. Role nodes and non-main project nodes
    /// fade against feature values instead, but only while this field is above 0.
    /// </summary>
    [SerializeField] private float zoomThreshold = 0;
    [SerializeField] private RoosterSymbol rooster;
    [SerializeField] private AllianceProjectStatus projectStatus;

    private Alliance alliance;
    /// <summary>
    /// The flag merges several member-change events into a single Populate in the next Update.
    /// </summary>
    private bool invalidated = false;

    protected override void Awake()
    {
        widget = GetComponent<UIWidget>();
        alliance = Session.Instance.MyAlliance;
        if (alliance != null)
        {
            alliance.Members.Changed += HandleMembersChanged;
        }

        if (widget != null)
        {
            // The starting alpha is set directly, so the overlay appears at the right visibility
            // without a fade on its first frame.
            widget.alpha = zoomThreshold <= 0 || IsoCamera.Current.CameraHeight < GetActualZoomThreshold()
                ? 1
                : 0;
        }

        base.Awake();
    }

    private void OnDestroy()
    {
        if (alliance != null)
        {
            // The handler is detached from the same alliance that Awake subscribed to, so later
            // changes do not call into a destroyed overlay.
            alliance.Members.Changed -= HandleMembersChanged;
        }

        if (projectStatus != null)
        {
            projectStatus.Updated -= UpdateRooster;
            projectStatus.Completed -= UpdateRoosterForCompletedProject;
        }
    }

    private void HandleMembersChanged()
    {
        invalidated = true;
    }

    protected override void Update()
    {
        if (widget != null)
        {
            if (zoomThreshold > 0 && IsoCamera.Current)
            {
                float zoomLevel = IsoCamera.Current.CameraHeight;
                float actualZoomThreshold = GetActualZoomThreshold();
                // The fade starts again every frame and runs over fadingDelay toward 1 or 0. For
                // example, with a threshold of 20 and a camera height of 15, the target is 1,
                // fully visible.
                TweenAlpha.Begin(widget.gameObject, fadingDelay, zoomLevel < actualZoomThreshold ? 1 : 0);
            }
            else
            {
                widget.alpha = 1;
            }
        }
        if (invalidated)
        {
            // The flag is cleared before Populate runs.
            invalidated = false;
            Populate();
        }
        base.Update();
    }

    private float GetActualZoomThreshold()
    {
        // The field applies to the main project node and to every other node type. Role nodes and
        // non-main project nodes use the values from the game features.
        float actualThreshold = zoomThreshold;
        if (NodeView is AllianceMapRoleNodeView)
        {
            actualThreshold = GameFeatures.Instance.Map_AllianceZoomThreshold_Role;
        }
        else if(NodeView is AllianceMapProjectNodeView)
        {
            AllianceMapProjectNodeView node = NodeView as AllianceMapProjectNodeView;
            if (!node.isMain())
            {
                actualThreshold = GameFeatures.Instance.Map_AllianceZoomThreshold_Project;
            }
        }
        return actualThreshold;
    }

    public void SetZoomThreshold(float threshold)
    {
        zoomThreshold = threshold;
    }

    protected override void OnColliderClicked()
    {
        // Without a widget there is no alpha to test, so the click always passes.
        if (widget == null || widget.alpha >= opacityRequiredForInteraction)
        {
            base.OnColliderClicked();
        }
    }

    protected override void Populate()
    {
        // The donation indicator is refreshed first, whatever the node type.
        UpdateRooster();

        AllianceMapNodeView node = NodeView as AllianceMapNodeView;
        if (node)
        {
            AllianceMapNodeType nodeType = node.NodeType;
            var highlight = gameObject.GetComponent<ActionHighlightUi>() ??
                            gameObject.AddComponent<ActionHighlightUi>();

            highlight.HighlightType = ActionHighlightType.DownArrow;
            highlight.HighlightOffset = new Vector3(0, 45);
            // The highlight key keeps the case of the node type, and the name key is lowercased.
            // For example, a node type named Hall gives alliancemap-Hall and alliance-hall.
            highlight.SetHighlightKey("alliancemap-" + nodeType);

            PopulateUtil.Populate(nameLabel, Lang.Tran("alliance-" + nodeType.ToString().ToLower()));
        }

        AllianceMapProjectNodeView node2 = NodeView as AllianceMapProjectNodeView;
        if (node2)
        {
            Alliance alliance = Session.Instance.Profile.Alliance;
            if (alliance != null)
            {
                AllianceProjects allianceProjects = alliance.Projects;
                // The old status handlers are removed before the status is replaced, so repeated
                // calls to Populate do not stack subscriptions.
                if (projectStatus != null)
                {
                    projectStatus.Updated -= UpdateRooster;
                    projectStatus.Completed -= UpdateRoosterForCompletedProject;
                }
                projectStatus = allianceProjects.GetInProgressProjectStatus(node2.ProjectTemplate);
                if (projectStatus != null)
                {
                    projectStatus.Updated += UpdateRooster;
                    projectStatus.Completed += UpdateRoosterForCompletedProject;
                }
            }

            AllianceRoleReference roleRef = node2.associatedRole;
            AllianceRole role = null;
            // A role config is looked up only when the associated role id is not empty.
            if (!string.IsNullOrEmpty(roleRef.id))
            {
                role = Config.Shared.GetAllianceRoleConfigById(roleRef.id);
            }

            if (role != null)
            {
                Color? color = ConfigUtils.GetRoleColor(role);
                if (color != null && color.HasValue)
                {
                    foreach (UIWidget uiWidget in recolorObjects)
                    {
                        uiWidget.color = color.Value;
                    }
                }
            }

            // While alliances are locked, the method stops before the subtitle, and the label
            // keeps its current text.
            if (!AllianceUtils.AreAlliancesUnlocked())
            {
                return;
            }

            if (subtitleLabel)
            {
                AllianceProjectTemplate projTemplate = node2.ProjectTemplate;
                if (projTemplate != null && projTemplate.perks != null && projTemplate.perks.Count > 0)
                {
                    PerkTemplate perkTemplate = projTemplate.perks[0];
                    if (perkTemplate.ValueModifierPerk == null)
                    {
                        //badges have a perk starting from level 1, use next level
                        AllianceProjectTemplate nextLevel = ConfigUtils.GetNextLevel(projTemplate);
                        if (nextLevel != null && nextLevel.perks != null && nextLevel.perks.Count > 0)
                        {
                            perkTemplate = nextLevel.perks[0];
                        }
                    }

                    if (perkTemplate.ValueModifierPerk != null && alliance != null)
                    {
                        PerkModifierType perkType = perkTemplate.ValueModifierPerk.perkType;
                        //perk modifier type should now be used to find role counts
                        int numInRole = 0;
                        uint cap = 0;
                        string roleName = null;
                        bool modTypeMatched = false;
                        AllianceMembers allianceMembers = alliance.Members;
                        // Every role config is checked, and when several match the perk type, the
                        // last match sets the count, cap and name.
                        foreach (AllianceRole allianceRole in Config.Shared.allianceRoleConfigs)
                        {
                            if (perkType == allianceRole.perkModifierType)
                            {
                                numInRole = allianceMembers.GetRoleCount(allianceRole);
                                cap = allianceMembers.GetMaxRoleCount(allianceRole);
                                roleName = AllianceUtils.GetLocalisedFromNumber(allianceRole, cap);
                                modTypeMatched = true;
                            }
                        }

                        //size type has no role config
                        if (perkType == PerkModifierType.AllianceMemberCapAdd)
                        {
                            // Member-cap perks have no role config, so the member count and the
                            // member maximum are used instead.
                            numInRole = allianceMembers.Members.Count;
                            cap = allianceMembers.GetMaxMemberCount();
                            roleName = Lang.Tran("alliance-members", "Members");
                            modTypeMatched = true;
                        }

                        //hard-codes
                        else if (perkType == PerkModifierType.AllianceMaxPortalLevel)
                        {
                            // This perk type sets only a name and leaves modTypeMatched false, so
                            // it leads to the Improve text.
                            roleName = Lang.Tran("alliance-maxportal", "Donations");
                        }
                        else if (roleName == null && !string.IsNullOrEmpty(roleRef.id))
                        {
                            roleName = Lang.Tran(AllianceUtils.GetNameIdPlural(role));
                        }

                        // The role's count and cap give the counted form. For example, 2 members
                        // in a role capped at 3 named Guards show 2/3 GUARDS. A cap of 0 shows
                        // UNLOCK GUARDS.
                        if (modTypeMatched)
                        {
                            if (cap > 0)
                            {
                                //<Num>/<Cap> <Role Name>
                                Dictionary<string, string> repDict = new Dictionary<string, string>()
                                {
                                    {
                                        "num", "" + numInRole
                                    },
                                    {
                                        "cap", "" + cap
                                    },
                                    {
                                        "role", roleName
                                    }
                                };
                                subtitleLabel.text =
                                    Lang.Tran("allianceMap-project-roleInc-subtitle", repDict, "[num]/[cap] [role]")
                                        .ToUpper();
                            }
                            else
                            {
                                //Unlock <Role Name>
                                Dictionary<string, string> repDict = new Dictionary<string, string>()
                                {
                                    {
                                        "role", roleName
                                    }
                                };
                                subtitleLabel.text =
                                    Lang.Tran("allianceMap-project-roleUnlock-subtitle", repDict, "Unlock [role]")
                                        .ToUpper();
                            }
                        }
                        else if (roleName != null)
                        {
                            //Improve <Role Name>
                            Dictionary<string, string> repDict = new Dictionary<string, string>()
                            {
                                {
                                    "role", roleName
                                }
                            };
                            subtitleLabel.text =
                                Lang.Tran("allianceMap-project-roleImprove-subtitle", repDict, "Improve [role]")
                                    .ToUpper();
                        }
                        else
                        {
                            subtitleLabel.text = string.Empty;
                        }
                    }
                    else
                    {
                        subtitleLabel.text = string.Empty;
                    }
                }
                else
                {
                    subtitleLabel.text = string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// The indicator shows state 1 when the node's project is ready for a donation. It shows 0 in
    /// every other case, including non-project nodes and when the player has no alliance.
    /// </summary>
    private void UpdateRooster()
    {
        if (rooster != null)
        {
            AllianceMapProjectNodeView node = NodeView as AllianceMapProjectNodeView;
            Alliance alliance = Session.Instance.Profile.Alliance;
            if (node && alliance != null)
            {
                bool readyForDonation = alliance.Projects.IsReadyForDonation(node.ProjectTemplate);
                rooster.Refresh(readyForDonation ? 1 : 0);
            }
            else
            {
                rooster.Refresh(0);
            }
        }
    }

    /// <summary>
    /// When the watched status completes, its handlers are removed. The next in-progress status for
    /// the same template is then looked up and subscribed to, and the indicator is refreshed.
    /// </summary>
    private void UpdateRoosterForCompletedProject()
    {
        AllianceMapProjectNodeView node = NodeView as AllianceMapProjectNodeView;
        if (projectStatus != null)
        {
            projectStatus.Updated -= UpdateRooster;
            projectStatus.Completed -= UpdateRoosterForCompletedProject;
        }

        Alliance alliance = Session.Instance.Profile.Alliance;
        if (alliance != null)
        {
            AllianceProjects allianceProjects = alliance.Projects;
            projectStatus = allianceProjects.GetInProgressProjectStatus(node.ProjectTemplate);
            if (projectStatus != null)
            {
                projectStatus.Updated += UpdateRooster;
                projectStatus.Completed += UpdateRoosterForCompletedProject;
            }
        }

        UpdateRooster();
    }
}
