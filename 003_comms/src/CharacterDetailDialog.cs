/*
 * Opens a detail dialog for one upgrade path that shares the scene-wide 3D troop background with
 * the troop screen. Show loads the prefab and calls Setup, which positions or creates the
 * background, fills the portraits and status enablers, and hooks a drag rotater to the background
 * camera. Close resets the background's change-form state after the base close.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;

public class CharacterDetailDialog : BaseDialog {
    [SerializeField]
    private PortraitPanelSymbol[] portraits;

    [SerializeField]
    private TroopStatusEnabler[] enablers;

    [SerializeField] 
    private ViewRotater viewRotater;
    
    private UpgradePath upgradePath;

    public static void Show(UpgradePath upgradePath) {
        // Uses the shared config's prefab when it is set and falls back to the baked config's
        // prefab otherwise.
        UnityAsset the = Config.Shared.uiConfig.troopDetailDialogPrefab ?? Config.SharedBaked.uiConfig.troopDetailDialogPrefab;
        Object thePrefab = ResourceLoader.Instance.Load(the);
        CharacterDetailDialog dialog = RootUI.AddDialogPrefab<CharacterDetailDialog>(thePrefab);
        dialog.Setup(upgradePath);
    }
    
    public void Setup(UpgradePath upgradePath) {
        // If the troop screen already created the background, it is reused and moved to the
        // central layout; otherwise one is created from the team screen background first.
        if (DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance) {
            DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.SetupCentralPosition(true);
        } else {
            DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Ensure(Config.Shared.uiConfig.teamScreenBackground);
            DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.SetupCentralPosition(false);
        }

        this.upgradePath = upgradePath;
        // upgradePath must be assigned before UpdateTroopStatus, which reads it.
        UpdateTroopStatus();
        
        if (viewRotater) {
            viewRotater.Setup(DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.Camera.transform, DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.TroopContainer.transform, true);
            // Camera animation is paused while the user drags to rotate the view and resumes when
            // the drag stops.
            viewRotater.OnDragStart += DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.DisableCameraAnimation;
            viewRotater.OnDragStop += DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.EnableCameraAnimation;
        }
    }

    private void UpdateTroopStatus() {
        UserProfile profile = Session.Instance.Profile;

        // An unowned troop falls back to the level 1 template of its path, so the dialog can still
        // show a troop the player lacks.
        TroopTemplate troop = profile.Troops.GetOwnedTroopTemplate(upgradePath) ?? TroopUtils.GetTroopLevel(upgradePath, 1);
        TroopLevelTO troopLevel = profile.Troops.GetTroopLevelByUpgradePathId(upgradePath.id);
        TroopUtils.TroopState state = TroopUtils.GetTroopState(troopLevel);

        if (portraits != null) {
            foreach (PortraitPanelSymbol portrait in portraits) {
                portrait.SetTemplate(troop);
            }
        }
        
        if (enablers != null) {
            foreach (TroopStatusEnabler enabler in enablers) {
                enabler.Setup(state);
            }
        }

        if (DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance) {
            // The 3D troop is shown in its locked look only when the state carries the
            // StasisLocked flag.
            DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.SetTroop(troop, state.HasState(TroopUtils.TroopState.StasisLocked));
        }
    }

    public void TroopViewTapped() {
        if (DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance) {
            DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.HandleTap();
        }
    }

    public override void Close() {
        base.Close();
        if (DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance) {
            DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.SetChangeFormState(false);
        }
    }
}
