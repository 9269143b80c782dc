/*
 * Drives the on-screen model of a troop entity. It switches between a main and an optional
 * alternate sub-view, eases the model toward the entity's projected view position and orientation
 * each frame, and reacts to the entity events it subscribes to in OnInit and drops in OnRelease.
 * Awake must run before OnInit: it selects the first sub-view, caches the transform and records
 * the unscaled size that OnInit multiplies. Form changes are timed by formChangeTime, which
 * HandleChangedForm sets and UpdateFormChange counts down from Update, swapping sub-views when it
 * runs out. On death it plays a sub-view death animation or a tipping coroutine, then may move the
 * model offscreen after a delay.
 */
using com.torvinex.wolf.config;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public sealed class TroopViewComponent : ViewComponent {
    public const string SFX_ASC = "change_asc";
    public const string SFX_DES = "change_des";
    public const string SFX_BEAM_UP = "beam_up";
    [SerializeField]
    private Transform scaleNode = null;
    private bool spawningState;
    private Vector3 originalScale;
    public float formChangeTime;
    private Transform Transform;
    private HashSet<GameObject> occupiedDamageNodes;
    private bool deathPlayed;
    public TroopSubViewComponent MainSubView = null;
    public TroopSubViewComponent AltSubView = null;
    public TroopSubViewComponent activeSubView { get; private set; }
    [SerializeField]
    private float destroyDelayOnDeath = -1.0f;
    [SerializeField]
    private float LerpFallbackFactor = 0.25f;
    [SerializeField]
    private float OrientationLerpRotationFactor = 0.125f;
    private TechniqueTapController tapController;

    private GameObject deathTransformFollow;
    private GameObject deathOverlay;

    private SpeechBubble activeSpeechBubble;

    /// <summary>
    /// True while there is no entity or the entity is still alive, so the view of a dead entity
    /// reports false.
    /// </summary>
    public override bool Removable { get { return Entity == null || Entity.Status.Alive; } }

    private bool fullyDead = false;
    public void UIPlayCharacterIdle() {
        SetActiveSubview(true);
        activeSubView.TryPlayAnimation(Config.Shared.GetTroopAnimationById("ui_prompt_idle"));
    }
    /// <summary>
    /// Falls back to the idle prompt animation when the template is null or its animation group has
    /// no celebrate animation.
    /// </summary>
    public void UIPlayCharacterCelebrate(TroopTemplate troopTemplate) {
        bool played = false;
        SetActiveSubview(true);
        if (troopTemplate != null) {
            TroopAnimationGroup group = ConfigUtils.GetCommonAnimationGroup(troopTemplate);
            if (group != null && group.celebrate != null) {
                activeSubView.TryPlayAnimation(group.celebrate);
                played = true;
            }
        }
        if (!played) {
            UIPlayCharacterIdle();
        }
    }
    /// <summary>
    /// Prefers the alt-to-main change animation and plays celebrate only if that one is absent or
    /// TryPlayAnimation reports it did not play. Nothing plays when the template or its group is
    /// null.
    /// </summary>
    public void UIPlayCharacterIntro(TroopTemplate temp) {
        SetActiveSubview(true);
        if (temp != null) {
            TroopAnimationGroup group = ConfigUtils.GetCommonAnimationGroup(temp);
            if (group != null) {
                bool played = false;
                if (group.changeAltToMain != null) {
                    played = activeSubView.TryPlayAnimation(group.changeAltToMain);
                }
                if (!played && group.celebrate != null) {
                    activeSubView.TryPlayAnimation(group.celebrate);
                }
            }
        }
    }

    /// <summary>
    /// Records the requested form in _altForm even when AltSubView is null, in which case the main
    /// sub-view is shown while IsInAltForm reads true. VFX on the outgoing sub-view are stopped
    /// before the switch.
    /// </summary>
    internal void SetActiveSubview(bool main, bool playSound = false) {
        _altForm = !main;

        TroopSubViewComponent previousSubView = activeSubView;
        if (activeSubView != null) {
            activeSubView.StopVFX();
        }

        if (!main && AltSubView != null) {
            activeSubView = AltSubView;
        } else {
            activeSubView = MainSubView;
        }
        if (previousSubView != null && activeSubView != null) {
            // copy the subview orientation so it doesn't flicker.
            activeSubView.transform.localRotation = previousSubView.transform.localRotation;
        }


        // The main object is active exactly when main is requested and the alt object exactly when
        // it is not.
        GameObjectUtils.SetActiveIfExists(MainSubView, main);
        GameObjectUtils.SetActiveIfExists(AltSubView, !main);
    }

    public override void OnInit() {
        // While spawningState is true, Update leaves the model's orientation alone until the
        // entity stops being busy with its abilities.
        spawningState = true;
        occupiedDamageNodes = new HashSet<GameObject>();

        TroopTemplate temp = Entity.TemplateAsTroop;

        if (temp != null && temp.view != null) {
            // set view scale
            scaleNode.localScale = originalScale * temp.view.scaleFactor;

            if (MainSubView != null) {
                MainSubView.SetVFXSet(temp.mainVFXSet);
                // Shifts each shadow down by the flight height so it stays under a flying troop;
                // flightHeight 3 moves it by -3 on y.
                MainSubView.TranslateShadow(0f, -temp.flightHeight, 0f);
            }

            if (AltSubView != null) {
                AltSubView.SetVFXSet(temp.altVFXSet);
                AltSubView.TranslateShadow(0f, -temp.flightHeight, 0f);
            }
        }

        // Each handler attached here is detached in OnRelease. ReceivedAttack is attached only
        // when battle effects are enabled.
        Entity.World.PauseChanged += HandlePauseChanged;
        if (GameFeatures.Instance.Display_BattleEffects) {
            Entity.Status.ReceivedAttack += HandleReceivedAttack;
        }

        if (Entity != null) {
            Transform.position = Entity.ProjectedViewPosition;
            Quaternion orientation = Entity.ProjectedViewOrientation;

            // model orientation instead
            if (AppUtils.IsValid(orientation)) {
                // Orientation goes to the active sub-view's transform, not the root, matching what
                // Update rotates.
                activeSubView.transform.rotation = orientation;
            }

            Entity.Status.LastAnimationChanged += HandleAnimationUpdated;
            Entity.Status.HealthChanged += HandleHealthChanged;
        }

        if (MainSubView != null) {
            MainSubView.SetEntity(Entity);
        }

        if (AltSubView != null) {
            AltSubView.SetEntity(Entity);
        }

        if (Entity.FormChange != null) {
            // CanChangeForm also needs both sub-views, so a troop without an alt sub-view never
            // allows form changes.
            Entity.FormChange.CanChangeForm = CanChangeForm(Entity.TemplateAsTroop);
            Entity.FormChange.ChangedForm += HandleChangedForm;
        }

        // Cached once; UpdateTechniqueReadyVisualisation skips the overlay while this is null.
        tapController = RootUI.Instance.GetComponentInChildren<TechniqueTapController>();

        if (Entity.TemplateAsTroop.upgradePath != null &&
            Entity.TemplateAsTroop.upgradePath.troopIdentity != null &&
            Entity.TemplateAsTroop.upgradePath.troopIdentity.personality != null) {
            TroopPersonalityTemplate personality = Entity.TemplateAsTroop.upgradePath.troopIdentity.personality;
            List<SpeechBubbleGroupTemplate> all = personality.speechBubbleGroups;
            foreach (var group in all) {
                var g = group;
                if (g.trigger != null) {

                    // A group registers when its canvas flag equals whether the owner is the user
                    // player and the world is peaceful, or when its battle flag equals whether the
                    // world is not peaceful. So in a peaceful world a group with battle false also
                    // registers.
                    bool hasTriggerForCurrentWorld = false;
                    // Canvas
                    if (Entity.World.UserOwner.IsUserPlayer() == g.trigger.canvas) {
                        if (Entity.World.Setup.IsPeaceful) {
                            hasTriggerForCurrentWorld = true;
                        }
                    }

                    // Battle
                    if (!Entity.World.Setup.IsPeaceful == g.trigger.battle) {
                        hasTriggerForCurrentWorld = true;
                    }

                    if (hasTriggerForCurrentWorld) {
                        // The group is passed back as the context argument of ShowSpeechBubble.
                        // OnRelease removes every registration by this callback.
                        Entity.World.Triggers.AddTrigger(ShowSpeechBubble, g.trigger.events, g);
                    }
                }
            }
        }

        // Decides which form hosts the change-form animation; it stays false when any link in the
        // template chain is missing.
        transformsInAlt = false;
        if (Entity != null &&
            Entity.TemplateAsTroop != null &&
            Entity.TemplateAsTroop.upgradePath != null &&
            Entity.TemplateAsTroop.upgradePath.commonAnimationGroup != null) {
            transformsInAlt = Entity.TemplateAsTroop.upgradePath.commonAnimationGroup.changeFormAnimationLivesOnAlt;
        }
    }

    private void ShowSpeechBubble(WorldEvent worldEvent, object context) {
        // The bare this test catches a destroyed Unity object. A bubble is only requested while
        // none is stored in activeSpeechBubble.
        if (this && Entity != null && !Entity.IsRemoved && Entity.Status.Alive && activeSpeechBubble == null) {
            // Back-from-battle events show a bubble only when the troop's canvas navigation
            // reports it is returning from battle.
            if (worldEvent is WorldBackFromBattleEvent) {
                CanvasTroopNav canvasTroopNav = Entity.FindComponent<CanvasTroopNav>();
                if (canvasTroopNav == null || !canvasTroopNav.IsBackFromBattle) {
                    return;
                }
            }
            SpeechBubbleGroupTemplate group = context as SpeechBubbleGroupTemplate;
            activeSpeechBubble = Session.Instance.SpeechBubbles.TryShow(group, transform);
        }
    }

    /// <summary>
    /// Works down the global health thresholds, and for each one the health ratio has fallen below,
    /// spawns the damage effect on the Damage node with the same index. With thresholds 0.75, 0.5
    /// and 0.25 and a ratio of 0.4, nodes 0 and 1 get marks; a later drop to 0.2 adds node 2 only.
    /// Effects and nodes come from the main VFX set and MainSubView even while the alt form is
    /// shown.
    /// </summary>
    private void HandleHealthChanged(EntityStatus status) {
        VFXSetTemplate vfxSet = status.TemplateAsTroop.mainVFXSet;
        if (vfxSet == null || vfxSet.vfx == null) {
            return;
        }

        // Destructed health
        int index = 0;
        foreach (float threshold in Config.Globals.vfxDamageHealthThresholds) {
            if (status.HealthRatio < threshold) {
                VFXTemplate vfx = vfxSet.vfx.Find(a => a.vfxType == VFXNodeType.Damage);
                if (vfx != null && vfx.vfxEffect != null) {
                    // Destruction marks
                    ICollection<GameObject> nodes = MainSubView.VFXNodeHolder != null ? MainSubView.VFXNodeHolder.FxNodes : null;
                    GameObject node = VFXUtils.GetNodeOfType(nodes, VFXNodeType.Damage, index);
                    // occupiedDamageNodes keeps each node to one mark however often health
                    // changes.
                    if (node != null && !occupiedDamageNodes.Contains(node)) {
                        UnityEngine.Object loaded = ResourceLoader.Instance.Load(vfx.vfxEffect);
                        if (loaded) {
                            GameObject destrucionMark = Instantiate(loaded, node.transform.position, node.transform.rotation) as GameObject;
                            // Parenting to the node makes the mark follow the animated model.
                            destrucionMark.transform.SetParent(node.transform);
                            occupiedDamageNodes.Add(node);
                        }
                    }
                }
            }
            // The index advances for every threshold, crossed or not, so node numbers stay aligned
            // with threshold positions.
            ++index;
        }
    }

    public override void OnRelease() {
        base.OnRelease();
        if (Entity != null) {
            Entity.Status.ReceivedAttack -= HandleReceivedAttack;
            Entity.World.PauseChanged -= HandlePauseChanged;
            Entity.Status.LastAnimationChanged -= HandleAnimationUpdated;
            Entity.Status.HealthChanged -= HandleHealthChanged;
            if (Entity.FormChange != null) {
                Entity.FormChange.ChangedForm -= HandleChangedForm;
            }
            if (Entity.World != null) {
                Entity.World.Triggers.RemoveTrigger(ShowSpeechBubble);
            }
        }
    }

    private void HandleAnimationUpdated(EntityStatus status) {
        // Only the sub-view active at the time is invalidated.
        activeSubView.InvalidateAnimation();
    }

    void Awake() {
        // A missing main sub-view is replaced by a bare component so SetActiveSubview always has a
        // main sub-view to select.
        if (MainSubView == null) {
            Logger.Warn("No main sub view component on " + gameObject);
            MainSubView = gameObject.AddComponent<TroopSubViewComponent>();
        }
        SetActiveSubview(true, playSound: false);
        if (MainSubView != null) {
            MainSubView.InitModelAnimation();
            MainSubView.InitWeaponAndShadow();
        }
        if (AltSubView != null) {
            AltSubView.InitModelAnimation();
            AltSubView.InitWeaponAndShadow();
        }
        Transform = transform;
        // Without a dedicated scale node the troop's own transform is scaled, and its scale is
        // taken as the original.
        if (scaleNode == null) {
            scaleNode = transform;
        }
        originalScale = scaleNode.localScale;
    }

    GameObject troopOverlay = null;

    bool prevShow = false;
    bool hasTriggeredFightCam = false;
    bool wasAnimationPaused;
    /// <summary>
    /// Time of the last hit that spawned a damage effect, used to throttle those effects.
    /// </summary>
    float lastReceivedAttackTime;

    /// <summary>
    /// Set by HandleChangedForm when the sub-view swap must wait for the countdown to end.
    /// </summary>
    bool queuedFormChange;
    bool transformsInAlt;

    bool _altForm = false;

    /// <summary>
    /// Reflects the last SetActiveSubview request rather than which sub-view object is visible.
    /// </summary>
    public bool IsInAltForm {
        get {
            return _altForm;
        }
    }

    void Update() {
        // A removed entity on shuttle navigation has its whole view object destroyed; otherwise
        // the model updates only while alive, not removed and not paused.
        if (Entity != null && Entity.IsRemoved && Entity.Navigation is ShuttleNavigation) {
            Destroy(gameObject);
        } else if (Entity != null && !deathPlayed && !Entity.IsRemoved && !Entity.World.Paused) {
            UpdateFormChange(Time.deltaTime);

            //Model
            Vector3 position = Entity.ProjectedViewPosition;
            bool positionChanged = position != Transform.position;

            Vector3 diff = position - Transform.position;
            float sqrMagnitude = diff.sqrMagnitude;
            // Within 5 units (squared distance 25) the model closes a fraction of the gap each
            // frame, otherwise it snaps. With the default factor 0.25, a 4-unit gap shrinks by 1
            // unit to 3.
            if (sqrMagnitude <= 25f) {
                Transform.position += diff * LerpFallbackFactor;
            } else {
                Transform.position = position;
            }

            // The shadow shows only while the projected height lies strictly between -0.5 and 5.
            activeSubView.SetShadowActive(position.y < 5f && position.y > -0.5f);

            if (spawningState) {
                if (!Entity.Status.BusyFor(Entity.Abilities)) {
                    spawningState = false;
                }
            } else {
                Transform modelTransform = activeSubView.transform;

                Quaternion orientation = Entity.ProjectedViewOrientation;

                // model orientation instead
                if (AppUtils.IsValid(orientation)) {
                    // The root's rotation is compared with the target, but the model's rotation is
                    // eased. Below a dot product of 0.95 the model turns 12.5% of the remaining
                    // way per frame by default; otherwise it snaps straight to the target.
                    if (Quaternion.Dot(Transform.rotation, orientation) < 0.95f) {
                        orientation = Quaternion.Slerp(modelTransform.rotation, orientation, OrientationLerpRotationFactor);
                    }

                    modelTransform.rotation = orientation;
                }
            }

            activeSubView.UpdateVFX(positionChanged);

            if (Entity.Navigation is ShuttleNavigation) {
                activeSubView.UpdateShuttleAnimation();
            } else {
                activeSubView.UpdateAnimation();
            }

            if (GameFeatures.Instance.TechniqueTap_HighlightTroopWhenReady) {
                UpdateTechniqueReadyVisualisation(position);
            }
        }

        // Starts the defence fight camera at most once per view, the first time the defending
        // troop's abilities are busy. This runs even while paused or dead.
        if (Entity != null && Entity.World.DefensiveOwner == Entity.Owner) {
            if (Entity.Abilities.Busy && !hasTriggeredFightCam) {
                WorldView.Current.Camera.StartFollowingEntityForTroopDefence(Entity);
                hasTriggeredFightCam = true;
            }
        }

        // Keeps the death-removal overlay on its follow node until DestroyDelayed marks the troop
        // fully dead.
        if (deathOverlay != null && deathTransformFollow != null && !fullyDead) {
            deathOverlay.transform.position = deathTransformFollow.transform.position;
        }
    }

    /// <summary>
    /// Shows the technique-ready overlay only for a live troop of the offensive owner that has
    /// enough mana. No troop may be selected in the tap controller, technique deployment must be
    /// allowed, and the navigation must not ask to hide overlays. The overlay is created lazily
    /// from the tap controller's prefab and moved to the troop each frame.
    /// </summary>
    private void UpdateTechniqueReadyVisualisation(Vector3 pos) {
        bool show = false;

        if (Entity != null && Entity.Status.Alive && Entity.World != null && Entity.World.AttackerState != null && Entity.Owner == Entity.World.OffensiveOwner && tapController != null) {
            show = Entity.World.AttackerState.HasEnoughManaForTechnique(Entity);

            show &= tapController.GetSelectedTroop() == null;
            show &= Entity.World.MayDeployTechnique();
            show &= Entity.Navigation == null || !Entity.Navigation.ShoudlHideOverlay();
        }

        if (show) {
            if (troopOverlay == null && tapController != null) {
                GameObject prefab = tapController.BuildingOverlayPrefab;
                if (prefab != null) {
                    troopOverlay = Instantiate(prefab);
                }
            }
            if (troopOverlay != null) {
                troopOverlay.transform.position = pos;
            }
            prevShow = true;
        } else {
            // prevShow limits destruction to the frame the condition turns false.
            if (prevShow) {
                prevShow = false;
                if (troopOverlay != null) {
                    Destroy(troopOverlay);
                    troopOverlay = null;
                }
            }
        }
    }

    private void HandlePauseChanged(bool paused) {
        activeSubView.Pause(paused);
    }

    IEnumerator FallbackDeath() {
        activeSubView.StopAnimation();

        // tip the troop over
        if (Transform.up.y > .1f) {
            Quaternion angle = Transform.localRotation;
            for (int amount = 0; amount < 90; amount += 5) {
                Transform.localRotation = angle * Quaternion.AngleAxis(amount, new Vector3(-1f, 0, 0));
                yield return null;
            }
        }

        if (troopOverlay != null) {
            Destroy(troopOverlay);
            troopOverlay = null;
        }
    }

    public override void OnKilled() {
        base.OnKilled();

        activeSubView.OnKilled();

        // deathPlayed makes the death handling run once, and it also stops Update from moving the
        // model. A serialized delay of zero or more wins over the template's removal delay, which
        // is used only when positive. With neither, the model is never moved offscreen.
        if (!deathPlayed) {
            // no death animation, fall back to tipping the troop over
            if (!activeSubView.PlayDeathAnimation()) {
                StartCoroutine(FallbackDeath());
            }

            if (destroyDelayOnDeath >= 0) {
                StartCoroutine(DestroyDelayed(destroyDelayOnDeath));
            } else if (Entity.TemplateAsTroop.view != null && Entity.TemplateAsTroop.view.deathRemovalDelay > 0) {
                StartCoroutine(DestroyDelayed(Entity.TemplateAsTroop.view.deathRemovalDelay));
            }

            deathPlayed = true;
        }

        if (troopOverlay != null) {
            Destroy(troopOverlay);
            troopOverlay = null;
        }
    }

    /// <summary>
    /// Spawns the template's removal overlay at the first FX node named with the fx_ground prefix,
    /// or at the troop itself, and posts the beam-up sound before waiting. After the delay it sets
    /// fullyDead, which stops the overlay following, and moves the model offscreen instead of
    /// destroying it.
    /// </summary>
    private IEnumerator DestroyDelayed(float delay) {
        if (troopOverlay != null) {
            Destroy(troopOverlay);
            troopOverlay = null;
        }
        var tv = Entity.TemplateAsTroop.view;
        if (tv != null && tv.deathRemovalOverlay != null) {
            if (activeSubView != null && activeSubView.VFXNodeHolder != null) {
                var nodes = activeSubView.VFXNodeHolder.FxNodes;
                if (nodes != null) {
                    foreach (var node in nodes) {
                        if (node.name.StartsWith("fx_ground")) {
                            deathTransformFollow = node;
                            break;
                        }
                    }
                }
            }

            if (deathTransformFollow == null) {
                deathTransformFollow = gameObject;
            }

            Model deathEffect = EntityModelFactory.Instance.GetModelForAsset(tv.deathRemovalOverlay, deathTransformFollow.transform.position);
            if (deathEffect != null) {
                deathOverlay = deathEffect.gameObject;
            }

            Sound.PostEvent(SFX_BEAM_UP, null);
        }
        yield return new WaitForSeconds(delay);
        fullyDead = true;
        Transform.position = Constants.OFFSCREEN_LOCATION;
    }

    private void HandleReceivedAttack(EntityStatus status, AttackData attackData) {
        // Only positive damage counts. MainSubView sees every such hit, but the shared damage
        // effect spawns at most once per 0.33 seconds: hits at 0.0, 0.2 and 0.4 seconds spawn it
        // at 0.0 and 0.4. Each spawn is also subject to WorldViewFilter.TryTrigger and is attached
        // to this troop.
        if (attackData.Damage > 0) {
            if (MainSubView != null) {
                MainSubView.ReceivedAttack(status, attackData);
            }
            
            float t = Time.time;
            if ((t - lastReceivedAttackTime) > 0.33f) {
                lastReceivedAttackTime = t;

                UnityAsset u = Config.Shared.globals.troopDamage;
                if (u != null) {
                    if(WorldViewFilter.TryTrigger(WorldVFXType.Attacked, 10)) {
                        var damage = EntityModelFactory.Instance.GetModelForAsset(u, TileViewUtils.ModelToView(attackData.Position));
                        if (damage != null) {
                            Attachment.AttachTo(damage.gameObject, transform);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// With the technique tick rate enabled, elapsed time is divided by that rate, so a rate of 2
    /// and a 0.1 second frame subtract 0.05. At the end of a queued countdown the view returns to
    /// main if transformsInAlt, or otherwise moves to alt. The IsInAltForm checks keep repeated
    /// ticks from swapping again.
    /// </summary>
    public void UpdateFormChange( float deltaTime ) {
        if (formChangeTime > 0f) {
            float time;
            if (GameFeatures.Instance.Technique_TickRateEnabled) {
                time = deltaTime / GameFeatures.Instance.Technique_TickRate;
            } else {
                time = deltaTime;
            }
            formChangeTime -= time;
            if (formChangeTime <= 0f && queuedFormChange) {
                if (transformsInAlt) {
                    if (IsInAltForm) {
                        SetActiveSubview(true);
                    }
                } else {
                    if (!IsInAltForm) {
                        SetActiveSubview(false);
                    }
                }
                
            }
        }
    }

    void HandleChangedForm(FormChangeTemplate template, bool toAltForm, bool forTechnique, bool forEntrance) {

        // if mismatched form does not match entity form state
        // or if main form and transform not over yet.
        if ( toAltForm != IsInAltForm || ( (!toAltForm && !IsInAltForm) && (formChangeTime > 0f) ) ) {

            // With transformsInAlt false, going to alt waits for the countdown before swapping,
            // while going to main swaps at once below. With transformsInAlt true, the view moves
            // to alt at once and only the return to main is queued.
            if ( toAltForm ) {
                formChangeTime = template.ChangeToAltTime;
                queuedFormChange = !transformsInAlt;
            } else {
                formChangeTime = template.ChangeToMainTime;
                queuedFormChange = transformsInAlt;
            }

            if (transformsInAlt) {
                if (!IsInAltForm) {
                    SetActiveSubview(false);
                }
            } else {
                if (IsInAltForm) {
                    SetActiveSubview(true);
                }
            }

            bool playSounds = !Entity.IsEnterring();

            if (Entity.World.BattleSetup != null) {
                if (forEntrance && toAltForm) {
                    // A battle entrance into alt gets a near-zero countdown that is still above
                    // zero, so the animation branch below still runs and the swap follows on the
                    // next Update.
                    formChangeTime = 0.001f;
                }
            }

            if (formChangeTime > 0f) {
                if (playSounds) {
                    string sfx = SFX_ASC;
                    if (toAltForm) {
                        sfx = SFX_DES;
                    }
                    if (this) {
                        GameObject targetObject = null;
                        // In battle the sound is attached to the troop only when the feature flag
                        // allows it; otherwise a null target is posted.
                        if (Entity.World.BattleSetup == null || GameFeatures.Instance.Battle_Change_SFX_On_Troop) {
                            targetObject = gameObject;
                        }
                        Sound.PostEvent(sfx, targetObject);
                    }
                }

                float suggestedTime = formChangeTime;

                //duration for the animation needs to play in the time used by the entity
                TroopAnimationTemplate animationTemplate = null;
                if ( toAltForm ) {
                    animationTemplate = template.ChangeToAltAnimation;
                } else {
                    animationTemplate = template.ChangeToMainAnimation;
                }

                // The animation is given the countdown so it fits the time the entity spends
                // changing form.
                HandleStartedChangeFormAnimation(suggestedTime, toAltForm, forTechnique, animationTemplate);
            }
        }
    }

    void HandleStartedChangeFormAnimation(float time, bool changingToAlt, bool ForTechnique, TroopAnimationTemplate anim) {
        activeSubView.PlayChangeFormAnimation(time, changingToAlt, ForTechnique, anim);
    }

    void HandleSwappedForm(bool altForm) {
        SetActiveSubview(!altForm);
    }

    /// <summary>
    /// Requires a template, both sub-views, and a technique whose changeForm is set.
    /// </summary>
    public bool CanChangeForm(TroopTemplate troopTemplate) {
        if (troopTemplate == null) {
            return false;
        }
        if (MainSubView == null || AltSubView == null) {
            return false;
        }
        TechniqueTemplate t = EntityConfigUtils.GetTechnique(troopTemplate);
        return t != null && t.changeForm != null;
    }
}
