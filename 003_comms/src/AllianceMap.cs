/*
 * Runs the kingdom map view for the player's own alliance. Awake registers the instance as
 * Current. Unless alliances are locked (preview mode), Awake also subscribes to the clicks of
 * every child node and passes them on through NodeClicked. A click on the empty map passes null.
 * Start keeps the player's alliance and instantiates the scene prefab. Update sends the player
 * home if that alliance changes, and refreshes the members' online status. Before the view
 * appears, OnBeforeMapViewLoaded waits until the members and projects have loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using com.torvinex.wolf;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class AllianceMap : MapView
{
    private GameObject mapScene;
    private Alliance alliance;
    private bool isPreview;

    public static AllianceMap Current { get; private set; }

    public Action<BaseMapNodeView> NodeClicked;

    protected override void Awake()
    {
        Current = this;
        base.Awake();
        // In preview mode, node clicks are not wired up, and Update skips its alliance check.
        isPreview = !AllianceUtils.AreAlliancesUnlocked();
        if (isPreview)
        {
            return;
        }
        var children = GetComponentsInChildren<BaseMapNodeView>();
        foreach (BaseMapNodeView child in children)
        {
            child.Clicked += OnNodeClicked;
        }
    }

    protected override void Start()
    {
        base.Start();

        alliance = Session.Instance.MyAlliance;

        var uiAsset = Config.UIConfig.kingdomMapPrefab ?? Config.SharedBaked.uiConfig.kingdomMapPrefab;

        if (uiAsset != null)
        {
            GameObject prefab = ResourceLoader.Instance.Load(uiAsset) as GameObject;

            if (prefab != null)
            {
                mapScene = ResourceLoader.Instantiate(prefab) as GameObject;
            }
        }
        
        Sound.PostEvent("amb_kingdom", gameObject);
    }

    void Update()
    {
        if (!isPreview)
        {
            // The alliance kept in Start must still be the player's alliance. Otherwise the player
            // is sent home, and turning the component off stops the redirect from repeating on
            // later frames.
            if (alliance == null || alliance != Session.Instance.MyAlliance)
            {
                Session.Instance.Scenes.GoToHomeWorld();
                enabled = false;
                return;
            }
        }

        if (alliance != null)
        {
            // This check runs every frame, so a new online-status load starts whenever the last
            // one is no longer recent.
            if (!alliance.Members.HasRecentOnlineStatus())
            {
                alliance.Members.LoadOnlineStatus();
            }
        }
    }

    private void OnNodeClicked(BaseMapNodeView node)
    {
        if (NodeClicked != null)
        {
            NodeClicked(node);
        }
    }

    public override void OnMouseUpAsButton()
    {
        if (!Camera.IsDraggingOrZooming && !RootUI.IsTouchBlockedByUI())
        {
            //click on blank map
            if (NodeClicked != null)
            {
                NodeClicked(null);
            }
        }

        base.OnMouseUpAsButton();
    }

    public override IEnumerator OnBeforeMapViewLoaded()
    {
        if (!UserProfile.Current.InAlliance)
        {
            yield break;
        }

        Alliance alliance = UserProfile.Current.Alliance;
        AllianceMembers members = alliance.Members;
        AllianceProjects projects = alliance.Projects;

        if (!members.Loaded || !projects.Loaded)
        {
            bool failed = false;
            // Both requests share one failure flag, so a failure in either one ends the wait
            // below.
            Action failedAction = () => { failed = true; };

            // This does request online status
            members.Load(null,failedAction, -1);
            comms.GetAllianceProjectsCommand.Request(alliance, null, failedAction);

            // request online status if we haven't already
            if (!alliance.Members.HasRecentOnlineStatus())
            {
                alliance.Members.LoadOnlineStatus();
            }
            
            // The coroutine polls once per frame until both the members and the projects have
            // loaded, or until a request fails.
            while ((!members.Loaded || !projects.Loaded) && !failed)
            {
                yield return null;
            }

            if (failed)
            {
                Session.Instance.Scenes.GoToHomeWorld();
                // After the trip home is requested, the coroutine waits 60 seconds instead of
                // ending, so its caller does not go on straight away.
                yield return new WaitForSeconds(60f);
            }
        }
    }

    public override IEnumerator OnViewArrival(SceneFlightPlan flightPlan)
    {
        // The camera height animates over 1.5 seconds, and the overlay stays off for the same 1.5
        // seconds.
        Camera.AnimateCameraHeight(16f, 1.5f);
        OverlayUi.enabled = false;

        if (HudUi)
        {
            HudUi.SetVisible(false, false);
            HudUi.SetVisible(true, true);
        }

        yield return new WaitForSeconds(1.5f);

        OverlayUi.enabled = true;
    }

    protected override void OnDestroy()
    {
        // This destroys the scene instance that Start created.
        Destroy(mapScene);

        Sound.PostStopEvent("amb_kingdom", gameObject);
        base.OnDestroy();
        Current = null;
    }

    public override void BeginDestroy()
    {
        if (mapScene != null)
        {
            LightmapCanister lightmapCanister = mapScene.GetComponent<LightmapCanister>();
            if (lightmapCanister != null)
            {
                // The lightmap of the scene instance is marked as no longer current before the map
                // is torn down.
                lightmapCanister.SetNotCurrent();
            }
        }
    }
}
