/*
 * Shows an alliance project on the map as a model whose prefab follows the alliance's progress on
 * that project. Awake looks up the project template from config. Start then takes one of three
 * paths: it builds the model from live alliance data and subscribes Refresh to the projects'
 * update event, builds a preview model when alliances are still locked and the node is
 * previewable, or hides the node. Setup picks a prefab from the player's current and next status
 * on the project's upgrade path. GetProjectStatusPair finds that pair and also overwrites
 * currentProject. Gaining focus spawns a bouncing selection marker over the model; losing focus or
 * destroying the node removes it.
 */
using UnityEngine;
using com.torvinex.wolf.config;
using Holoville.HOTween;

[DisallowMultipleComponent]
public class AllianceMapProjectNodeView : MapNodeView<AllianceMapNodeOverlayUI>
{
    [SerializeField] private AllianceProjectReference project;
    /// <summary>
    /// minLevel and maxLevel bound which project levels this node shows. Setup only applies a bound
    /// greater than 0, so a value of 0 leaves that side open.
    /// </summary>
    [SerializeField] private int minLevel = 0;
    [SerializeField] private int maxLevel = 0;
    [SerializeField] public AllianceRoleReference associatedRole;
    [SerializeField] public Transform modelParent;
    [SerializeField] public bool isPreviewable = false;
    
    private AllianceProjectTemplate projectTemplate;
    /// <summary>
    /// Template of the level actually shown. Setup sets it for simple models, and
    /// GetProjectStatusPair sets it for upgradable ones.
    /// </summary>
    private AllianceProjectTemplate currentProject;
    /// <summary>
    /// Assigned only in Setup's upgrade-path branch, where it chooses upgradingPrefab over prefab.
    /// </summary>
    private bool isUpgrading = false;
    private GameObject model = null;
    /// <summary>
    /// The marker is instantiated without a parent, so LostFocus and OnDestroy destroy it
    /// explicitly.
    /// </summary>
    private GameObject selectedModel;
    /// <summary>
    /// Kept so the bounce helper gets the previous sequence back and LostFocus can kill it.
    /// </summary>
    private Sequence focusBounceSeq;
    private Sequence bounceSeq;
    
    public AllianceProjectTemplate ProjectTemplate
    {
        get
        {
            return projectTemplate;
        }
    }
    
    private void Awake()
    {
        // Resolved in Awake so isMain and Setup's checks on this field can use the template before
        // Start runs.
        projectTemplate = Config.Shared.GetAllianceProjectById(project.id);
    }

    protected override void Start()
    {
        base.Start();
        
        // With a loaded alliance the real model is built; a previewable node while alliances are
        // still locked shows the plain prefab; any other case hides the node.
        if(Session.HasProfile && Session.Instance.Profile.Alliance != null)
        {
            Alliance alliance = Session.Instance.Profile.Alliance;
            // Hidden until the alliance's projects have loaded. The ProjectsUpdated subscription
            // below then calls Refresh, whose Setup shows the node.
            SetVisible(alliance != null && alliance.Projects.Loaded);
            if(alliance.Projects.Loaded)
            {
                Setup(Config.Shared.GetAllianceProjectById(project.id));
            }
            // Removed again in OnDestroy, which checks the same profile condition.
            Session.Instance.Profile.Alliance.Projects.ProjectsUpdated += Refresh;
        }
        else if(isPreviewable && !AllianceUtils.AreAlliancesUnlocked())
        {
            SetupPreview(Config.Shared.GetAllianceProjectById(project.id));
        }
        else
        {
            SetVisible(false);
        }
    }
    public bool isMain()
    {
        return projectTemplate != null && projectTemplate.mainProject;
    }
    private void OnDestroy()
    {
        if(Session.HasProfile && Session.Instance.Profile.Alliance != null)
        {
            Session.Instance.Profile.Alliance.Projects.ProjectsUpdated -= Refresh;
        }
        
        if(selectedModel != null)
        {
            Destroy(selectedModel);
        }
    }
    
    private void Refresh()
    {
        // Unity's bool check stops the event from reaching a component that has already been
        // destroyed.
        if(this && gameObject != null)
        {
            // Always rebuilds from the template resolved in Awake; the event passes no data.
            Setup(projectTemplate);
        }
    }

    public void SetupPreview(AllianceProjectTemplate project)
    {
        // clean up old model
        if(model != null)
        {
            // Setup and SetupPreview both discard the previous model first, so repeated calls
            // leave one model under the parent.
            Destroy(model);
            model = null;
        }
        SetVisible(true);

        if(project == null)
        {
            SetVisible(false);
            Logger.WarnCh("alliance", "Project is not valid");
            return;
        }
        // Falls back to this node's own transform when no modelParent is assigned.
        Transform parentTransform = modelParent == null ? transform : modelParent;

        // create new model
        model = Instantiate(ResourceLoader.Instance.Load(project.prefab), parentTransform.position, parentTransform.rotation) as GameObject;
        // Parenting first and then zeroing local position and rotation pins the model to the
        // parent's origin.
        model.transform.parent = parentTransform;
        model.transform.localPosition = Vector3.zero;
        model.transform.localRotation = Quaternion.identity;
        
        if(overlayUi != null)
        {
            // A preview has no alliance data to show, so its overlay is hidden.
            overlayUi.gameObject.SetActive(false);
        }
    }

    public void Setup(AllianceProjectTemplate project)
    {
        // clean up old model
        if(model != null)
        {
            Destroy(model);
            model = null;
        }
        // Shown first so the early returns below only need to hide it again.
        SetVisible(true);
        
        if(project == null)
        {
            SetVisible(false);
            Logger.WarnCh("alliance", "Project is not valid");
            return;
        }
        Transform parentTransform = modelParent == null ? transform : modelParent;
        
        if(overlayUi != null && projectTemplate.mainProject)
        {
            overlayUi.SetZoomThreshold(0f);
        }

        if(project.upgradePath == null) // If it doesn't have an upgrade path, this is a simple model.
        {
            currentProject = projectTemplate;
        }
        else // Otherwise, this is an upgradable model. Set the model to match the player's current version of the project.
        {
            // This call also sets currentProject to the template of the player's current status on
            // this upgrade path.
            AllianceProjects.ProjectStatusPair currentStatusPair = GetProjectStatusPair();
            // Current is null before any level exists, so the pending Next status stands in.
            AllianceProjectStatus currentStatus = currentStatusPair.Current ?? currentStatusPair.Next;
        
            if((currentStatusPair.Current == null 
                || currentStatusPair.Current.Template.level == 0)
               && currentStatusPair.Next != null
               && currentStatusPair.Next.Progress == 0) // This project doesn't have a level 0 template, so when the next level is being funded, use a special prefab instead.
            {
                // Example: nothing built, or only level 0, and level 1 at 0 progress. The overlay
                // is set, zeroProgressPrefab is spawned if present, and the level bounds and
                // collider reset below are skipped.
                SetupOverlay();
                if(projectTemplate.zeroProgressPrefab != null)
                {
                    model = Instantiate(ResourceLoader.Instance.Load(projectTemplate.zeroProgressPrefab), parentTransform.position, parentTransform.rotation) as GameObject;
                    model.transform.parent = parentTransform;
                }
                return;
            }
        
            // Example: progress 0.4 gives true and the upgrading asset; progress 0 or 1 gives
            // false.
            isUpgrading = currentStatus.Progress != 1 && currentStatus.Progress > 0; // If the current level is complete (progress == 1) OR is not started (progress == 0), use the normal asset.
        }

        // Example: with minLevel 2 and maxLevel 3, levels 1 and 4 are hidden and levels 2 and 3
        // are shown.
        if(currentProject != null && (
              minLevel > 0 && currentProject.level < minLevel // Min and/or max are defined, and this project don't fit within that range.
           || (maxLevel > 0 && currentProject.level > maxLevel)))
        {
            SetVisible(false);
            return;
        }

        // create new model
        var prefab = isUpgrading ? currentProject.upgradingPrefab ?? currentProject.prefab : currentProject.prefab;
        // The prefab falls back from upgradingPrefab to prefab. With neither set, the node stays
        // visible with no model.
        if(prefab != null)
        {
            model = Instantiate(ResourceLoader.Instance.Load(prefab), parentTransform.position, parentTransform.rotation) as GameObject;
            model.transform.parent = parentTransform;
            model.transform.localPosition = Vector3.zero;
            model.transform.localRotation = Quaternion.identity;
        }
        
        SetupOverlay();

        // reset colliders
        SetInteractivity(true);
    }

    private void SetupOverlay()
    {
        if(overlayUi != null)
        {
            // Only portrait overlays on upgradable projects are updated. They get the template of
            // the current level, or of the next level when none is built.
            if(overlayUi.GetComponent<PortraitPanelSymbol>() != null && projectTemplate.upgradePath != null)
            {
                AllianceProjects.ProjectStatusPair currentStatusPair = GetProjectStatusPair();
                AllianceProjectStatus currentStatus = currentStatusPair.Current ?? currentStatusPair.Next;
                overlayUi.GetComponent<PortraitPanelSymbol>().SetTemplate(currentStatus.Template);
            }
        }
    }

    public void SetupContextMenu(AllianceProjectContextMenu contextMenu)
    {
        // Building the pair also refreshes currentProject as a side effect.
        contextMenu.Setup(GetProjectStatusPair());
    }

    private AllianceProjects.ProjectStatusPair GetProjectStatusPair()
    {
        // Looks the template up again by the serialized id. Needs an alliance on the session
        // profile and a non-null upgradePath.
        AllianceProjectTemplate project = Config.Shared.GetAllianceProjectById(this.project.id);
        AllianceProjects projects = Session.Instance.Profile.Alliance.Projects;
        AllianceProjectStatus currentStatus = projects.FindOrCreateCurrentStatusByUpgradePath(project.upgradePath.id);
        currentProject = currentStatus.Template;
        var pairs = Session.Instance.Profile.Alliance.Projects.GetProjectStatusPairs();
        // Takes the first pair whose Current or Next carries the current template's id. With no
        // match, List.Find returns the type's default value.
        AllianceProjects.ProjectStatusPair pair = pairs.Find(currentStatusPair =>
              currentStatusPair.Current != null && currentStatusPair.Current.Template.id == currentProject.id ||
              currentStatusPair.Next != null && currentStatusPair.Next.Template.id == currentProject.id);
        return pair;
    }

    private void SetVisible(bool visible)
    {
        // Toggles the overlay too, so it is not left showing for a hidden node.
        this.gameObject.SetActive(visible);
        if(overlayUi != null)
        {
            overlayUi.gameObject.SetActive(visible);
        }
    }
    
    private void SetInteractivity(bool isClickable)
    {
        // Covers every collider under this node, including the model's when the model sits beneath
        // it.
        Collider[] colliders = GetComponentsInChildren<Collider>();
        foreach(var collider in colliders)
        {
            collider.enabled = isClickable;
        }
    }

    public override void GainedFocus()
    {
        base.GainedFocus();
        // The marker is spawned only for nodes with no modelParent, only once per focus, and only
        // when a model and a configured marker prefab exist.
        if(modelParent == null
           && selectedModel == null
           && model != null
           && Config.Shared.globals.projectSelectedPrefab != null)
        {
            // Positioned on the model, so no marker is spawned while there is no model.
            selectedModel = Instantiate(ResourceLoader.Instance.Load(Config.Shared.globals.projectSelectedPrefab), model.transform.position, Quaternion.identity) as GameObject;
            if(selectedModel)
            {
                // The bounce is stored in focusBounceSeq so LostFocus can kill it.
                focusBounceSeq = TileViewUtils.DoBounceAnimation(selectedModel.transform, focusBounceSeq, 1.3f, 0.3f, 1f);
            }
        }
    }
    
    public override void LostFocus()
    {
        base.LostFocus();
        if(focusBounceSeq != null)
        {
            // Killed before the marker is destroyed, so the tween stops driving its transform.
            focusBounceSeq.Kill();
            focusBounceSeq = null;
        }
        if(selectedModel != null)
        {
            // The field is not cleared here. GainedFocus relies on Unity reporting the destroyed
            // object as null.
            Destroy(selectedModel);
        }
    }

    public void DoBounceAnimation()
    {
        // Bounces the node itself through its own sequence field, separate from the focus marker's
        // bounce.
        bounceSeq = TileViewUtils.DoBounceAnimation(transform, bounceSeq, 1.2f, 0.3f, 1f);
    }
}
