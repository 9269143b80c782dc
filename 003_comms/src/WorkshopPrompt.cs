/*
 * A popup saying a troop can get a new weapon at the workshop. Create loads the prefab under
 * RootUI. Set fills the texts and faction visuals, plays a celebrate animation on a 3D preview,
 * highlights the workshop and pans the camera to it. A mouse release speeds up a playing
 * animation, or else closes the popup. Closing plays the fade-out clip, or calls OnFadedOut
 * directly, which hides the highlight and destroys the object. ConsiderShowing limits the popup to
 * once per troop id while the static set lives.
 */
using UnityEngine;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using System;

public class WorkshopPrompt : MonoBehaviour {

    [SerializeField]
    AnimationClip fadeOutClip;

    [SerializeField]
    SAUICameraWidget cameraWidget;

    [SerializeField]
    UILabel nameLabel;

    [SerializeField]
    UILabel descText;

    [SerializeField]
    FactionSpecificComponent factionSpecific;

    ActionHighlightOverlay highlight;

    /// <summary>
    /// Returns null for a null troop or a prefab that fails to load. If the prefab lacks this
    /// component, an error is logged and the null-like result is returned.
    /// </summary>
    public static WorkshopPrompt Create(TroopTemplate troop)
    {
        if (troop == null)
            return null;
        UnityEngine.Object res =
            ResourceLoader.Instance.Load(Config.Shared.uiConfig.WorkshopPromptPrefab);
        if (res == null)
            return null;
        WorkshopPrompt prompt = RootUI.AddPrefab<WorkshopPrompt>(res);
        if (prompt)
            prompt.Set(troop);
        else
            Logger.ErrorCh("actions", "Prompt action prefab does not have ActionPromptOverlay component for: "+res);
        return prompt;
    }

    void Set(TroopTemplate troop)
    {
        if (troop == null)
            return;
        if (descText != null)
            descText.text = Lang.Tran("workshop-prompt", new Dictionary<string, string>() {
                { "troop", Lang.Tran(troop.name) }
            }, "[troop] is ready to get a new weapon at the Weapons Lab!");
        if (nameLabel != null) {
            nameLabel.text = Lang.Tran(troop.name);
        }
        if (factionSpecific != null) {
            FactionUtils.Factions faction = FactionUtils.ResolveFaction(troop);
            factionSpecific.SetForFaction(faction);
        }
        if (cameraWidget) {
            // The preview widget is hidden unless a UI prefab asset resolves, loads and is
            // instantiated.
            bool hasPrefab = false;
            UnityAsset asset = TroopUtils.GetUiPrefabAsset(troop);
            if (asset != null) {
                GameObject prefab = ResourceLoader.Instance.Load(asset) as GameObject;
                if (prefab != null) {
                    GameObject inst = GameObject.Instantiate(prefab);
                    cameraWidget.Setup(inst, 1f);
                    cameraWidget.TextureRenderMode = true;
                    TroopViewComponent tvc = inst.GetComponent<TroopViewComponent>();
                    if (tvc) {
                        tvc.UIPlayCharacterCelebrate(troop);
                    }
                    hasPrefab = true;
                }
            }
            if (!hasPrefab) {
                cameraWidget.gameObject.SetActive(false);
            }
        }
        TileWorld world = TileWorld.Primary;
        if (world != null) {
            TileEntity workshop = world.Entities.FindWorkshop();
            if (workshop != null && workshop.Template != null) {
                // The highlight is raised along z by 1.5 times the workshop's physical radius, and
                // the camera pans to the workshop's centre.
                highlight = ActionHighlightOverlay.CreateForWorld(workshop,
                    new Vector3(0, 0, workshop.Template.physicalRadius * 1.5f));
                WorldView.Current.Camera.PanToPosition(workshop.CenterPosition.x, workshop.CenterPosition.y);
            }
        }
    }

    void Update()
    {
        // Any left-button release anywhere counts as a background click.
        if (Input.GetMouseButtonUp(0)) {
            HandleClickedBackground();
        }
    }

    void HandlePressedBackground(bool pressed)
    {
        if (pressed)
            HandleClickedBackground();
    }

    bool closed = false;
    void HandleClickedBackground()
    {
        // A click while the animation plays and the popup is not closing sets the clip speed to
        // 10; otherwise it calls Close, which does nothing once closing has begun.
        if (!closed && GetComponent<Animation>() && GetComponent<Animation>().isPlaying) {
            GetComponent<Animation>() [GetComponent<Animation>().clip.name].normalizedSpeed = 10;
        }
        else {
            Close();
        }
    }

    void Close()
    {
        if (!closed) {
            closed = true;

            // Without an Animation component or a fade clip, the popup is torn down at once.
            if (GetComponent<Animation>() && fadeOutClip) {
                GetComponent<Animation>().clip = fadeOutClip;
                GetComponent<Animation>().Play();
            }
            else {
                OnFadedOut();
            }
        }
    }

    public void OnFadedOut()
    {
        if (this.highlight != null)
            this.highlight.Hide();
        Destroy(gameObject);
    }

    static HashSet<string> shownThisSession;

    public static bool ConsiderShowing(TroopTemplate template)
    {
        if (!Session.HasProfile)
            return false;
        if (shownThisSession == null) {
            shownThisSession = new HashSet<string>();
        }
        // The id is recorded before Create, so a prompt that fails to create still counts as
        // shown, and later calls for that id return false.
        if (!shownThisSession.Contains(template.id)) {
            shownThisSession.Add(template.id);
            Create(template);
            return true;
        }
        return false;
    }
}
