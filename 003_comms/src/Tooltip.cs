/*
 * Shows tooltips, either from free text through an anchor or from config and predicates.
 * CustomTextTooltipAnchor stores a title and description from Set. Its ShowTooltip loads the
 * default prefab from config when none is assigned, creates a copy under the tooltip overlay,
 * fills the text and calls the base UpdatePosition. Tooltip fills its labels from plain text, a
 * TooltipConfig or a predicate, and shows its call-to-action button only outside battle.
 * SetPosition turns on the one arrow paired with the given position.
 */
using System;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

public class CustomTextTooltipAnchor : TooltipAnchor
{
    public Tooltip ToolTipPrefab;
    /// <summary>
    /// Empty until Set is called, so ShowTooltip does nothing before then.
    /// </summary>
    private string title = "";
    private string desc = "";

    public void Set(string title, string desc)
    {
        this.title = title;
        this.desc = desc;
    }
    
    public override void ShowTooltip()
    {
        if (string.IsNullOrEmpty(this.title) && string.IsNullOrEmpty(this.desc))
        {
            return;
        }
        
        // Loaded once and cached in the field; later calls reuse it.
        if (this.ToolTipPrefab == null)
        {
            var tooltipPrefabData = Config.Shared.uiConfig.defaultTooltipPrefab;
            this.ToolTipPrefab = ((GameObject) ResourceLoader.Instance.Load(tooltipPrefabData)).GetComponent<Tooltip>();
        }

        // Also catches a prefab without a Tooltip component, since GetComponent then returns null.
        if (!this.ToolTipPrefab)
        {
            Logger.WarnCh("config", "Failed to load tooltip due to prefab being null.");
            return;
        }
        
        var overlay = TooltipOverlay.Show();

        var tipObj = NGUITools.AddChild(overlay.gameObject, this.ToolTipPrefab.gameObject);

        // The earlier Tooltip reference is destroyed before the field points at the new copy.
        if (this.DisplayedTooltip)
        {
            Destroy(this.DisplayedTooltip);
        }
        
        this.DisplayedTooltip = tipObj.GetComponent<Tooltip>();
        
        this.DisplayedTooltip.SetUpTextDirectly(this.title, this.desc);
        
        this.UpdatePosition();
    }
    
}


public class Tooltip : MonoBehaviour
{
    public UILabel Title;
    public UILabel Desc;
    public UILabel SecondaryDesc;
    public ButtonSymbol CtaButton;

    public GameObject ArrowToAboveLeft;
    public GameObject ArrowToAboveRight;
    public GameObject ArrowToLeftTop;
    public GameObject ArrowToLeftBottom;
    public GameObject ArrowToRightTop;
    public GameObject ArrowToRightBottom;

    public GameObject ArrowToBelowLeft;
    public GameObject ArrowToBelowRight;

    public void SetUpTextDirectly(string title, string desc, string secondaryDesc = "")
    {
        PopulateUtil.Populate(Title, title);
        PopulateUtil.Populate(Desc, desc);
        PopulateUtil.Populate(SecondaryDesc, secondaryDesc);

        // Text-only tooltips never show the button.
        if(CtaButton)
            CtaButton.gameObject.SetActive(false);
    }

    public void Setup(TooltipConfig tooltipConfig, bool allowCta)
    {
        PopulateUtil.Populate(Title, Lang.Tran(tooltipConfig.title, ""));
        PopulateUtil.Populate(Desc, Lang.Tran(tooltipConfig.description, ""));
        if (CtaButton)
        {
            // Visible only when the caller allows it, no battle context is active, the config has
            // CTA text and at least one action; in battle it stays hidden whatever allowCta says.
            CtaButton.gameObject.SetActive(allowCta && IsCtaAllowed() &&
                                           tooltipConfig.ctaText != null && tooltipConfig.actions.Count > 0);
            if (CtaButton.gameObject.activeSelf)
            {
                CtaButton.SetText(Lang.Tran(tooltipConfig.ctaText));

                CtaButton.ResetOnClick(sym =>
                {
                    Session.Instance.Actions.Run(tooltipConfig.actions);
                });
            }
        }
    }

    public void Setup(string name, BasePredicate predicate, bool allowCta)
    {
        PopulateUtil.Populate(Title, name);
        // One context serves both the message and the later Act call, which the click lambda
        // captures.
        var context = new RequirementContext();
        PopulateUtil.Populate(Desc, predicate.GetShortMessage(context));
        if (CtaButton)
        {
            bool shouldCtaBeAllowed = allowCta && IsCtaAllowed();
            CtaButton.gameObject.SetActive(shouldCtaBeAllowed);
            if(shouldCtaBeAllowed)
            {
                CtaButton.SetText(Lang.Tran("button-show-me", "Show me"));
                CtaButton.ResetOnClick(sym =>
                {
                   predicate.Act(context, null);
                });
            }
        }
    }

    private bool IsCtaAllowed()
    {
        // Any InBattleContext in the session disables every call-to-action.
        return !Session.Instance.Context.Contains(c => c is InBattleContext);
    }

    /// <summary>
    /// Each arrow is on only for its paired position, e.g. BelowRight turns on ArrowToAboveLeft;
    /// unassigned arrows are skipped, and a position with no pair leaves every arrow off.
    /// </summary>
    public void SetPosition(TooltipAnchor.TooltipPosition position)
    {
        if (ArrowToAboveLeft)
        {
            ArrowToAboveLeft.SetActive(position == TooltipAnchor.TooltipPosition.BelowRight);
        }

        if (ArrowToAboveRight)
        {
            ArrowToAboveRight.SetActive(position == TooltipAnchor.TooltipPosition.BelowLeft);
        }

        if (ArrowToBelowLeft)
        {
            ArrowToBelowLeft.SetActive(position == TooltipAnchor.TooltipPosition.AboveRight);
        }

        if (ArrowToBelowRight)
        {
            ArrowToBelowRight.SetActive(position == TooltipAnchor.TooltipPosition.AboveLeft);
        }

        if (ArrowToLeftTop)
        {
            ArrowToLeftTop.SetActive(position == TooltipAnchor.TooltipPosition.RightAndDown);
        }

        if (ArrowToLeftBottom)
        {
            ArrowToLeftBottom.SetActive(position == TooltipAnchor.TooltipPosition.RightAndUp);
        }

        if (ArrowToRightTop)
        {
            ArrowToRightTop.SetActive(position == TooltipAnchor.TooltipPosition.LeftAndDown);
        }

        if (ArrowToRightBottom)
        {
            ArrowToRightBottom.SetActive(position == TooltipAnchor.TooltipPosition.LeftAndUp);
        }
    }
}
