/*
 * Holds tuning values and on/off switches as public fields whose initializers are the defaults,
 * covering gameplay, battle, display, cameras, HUD, shuttles, deployment and debugging.
 * FeatureFlagsUI reads the live instance through GameFeatures.Instance and edits it by reflection.
 * It sorts fields by name and groups them into collapsible categories, each named by the
 * upper-cased text before the first underscore. Each field gets controls chosen by its runtime
 * type: int, float, bool, string, enum or list. Any edit makes the editor save the DEFAULT preset.
 * RESET swaps in a fresh FeatureFlags, so these initializers are what RESET restores.
 */
using System;
using com.torvinex.wolf.config;
using Holoville.HOTween;

/// <summary>
/// The editor skips any field whose name starts with an underscore and labels the rest by their
/// real names, so renaming a field changes both its label and, through its prefix, the category it
/// appears in.
/// </summary>
[Serializable]
public class FeatureFlags
{
	// Features
	public bool Features_AskEmailAccess = false;
	public bool Features_Analytics = true;
	public bool Features_PersonalContests = true;
	/// <summary>
	/// Shares the TEAMSCREEN category with TeamScreen_UnloadTileWorldOnLowPerformance further down,
	/// since categories come from the name prefix and not from the comment headers in this file.
	/// </summary>
	public bool TeamScreen_UnloadTileWorldAlways = false;
	/// <summary>
	/// In the editor, ints get -5, -1, +1, +5 and -100, -10, +10, +100 buttons with no clamp, so
	/// one +1 press from -1 gives 0, which is no longer the off value.
	/// </summary>
	public int Features_OverrideTutorialGroup = -1; // -1 == off
	public bool Features_ChatOnlineStatus = true;
	public bool Features_KingdomLeague = true;
	public bool Features_Armoury = true;
	public bool Features_EntityViewPooling = true;
	
	// Test
	public bool Test_AlwaysShowLastReplay = false;
	public bool Test_LogResLoadTimes = false;
	public bool Test_LogAudio = false;
	
	// GamePlay
	public int GamePlay_PathFindBudgetPerTick = 10; // Typically attack ticks at 0.2 seconds, and pathfind takes cost 1.
	// With 50 archers = around 2.5 seconds path find. Cost is for normal size pathfind (17x17). Cost can change depending on size of pathfind.
	public int GamePlay_PathFindMinCost = 3; // Cost of 3 == not going to be aggressive in choosing a target, but not that passive too.
	public bool GamePlay_WhosYourDaddy = false; // Defenders chasing swarm
	public bool GamePlay_PowerOverwhelming = false; // Defenders always have 3 technique power and can overspend it
	public bool GamePlay_PowerUnderwhelming = false; // Defenders always have 1 technique power and cannot overspend it
	public bool GamePlay_AttackDragTarget = true;
	public float GamePlay_PathFindShootRangeCost = 0.5f;
	/// <summary>
	/// Float step buttons are sized from the value's power of ten, cached per field name:
	/// round(log10 2.25) is 0, so the steps here are 0.01, 0.1, 1 and 10.
	/// </summary>
	public float GamePlay_AttackDragTargetRangeSq = 2.25f;
	
	// Battle
	public float Battle_TransformIfTargetFurtherThan = 0.0f;
	public int Battle_WallRepathfindRange = 5;
	public float Battle_BuildingDestroyShakeIntensity = 0.1f;
	public float Battle_BuildingDestroyShakeTime = 0.3f;
	public bool Battle_HealthBar = true;
	public bool Battle_Change_SFX_On_Troop = false;
	public float Battle_EndDelay = 5.0f;
	public bool Battle_ShowRaidableRemains = true;
	public bool Battle_ScoutingShowTitan = true;
	/// <summary>
	/// From 120, round(log10 120) = 2, so the editor steps this by 1, 10, 100 and 1000.
	/// </summary>
	public float Battle_DeployRadiusOffsetY = 120.0f;
	public bool Battle_CommandFromDraggingTroop = true;
	public bool Battle_DefendersStartWithTechnique = false;
	public bool Battle_ProjectilePooling = true;
	public bool Battle_DefendersMelee = true;
	
	// Display
	public int Display_TargetFPS = 30;
	public bool Display_GreyBoxFallback = true;
	public bool Display_BattleEffects = true;
	public bool Display_Particles = true;
	public bool Display_Troops = true;
	public bool Display_Buildings = true;
	public bool Display_BuildingBasePlates = true;
	public bool Display_Walls = true;
	public bool Display_BuildingProps = true;
	public bool Display_Projectiles = true;
	public bool Display_UsePooling = true;
	public bool Display_DeployabilityGrid = true;
	public bool Display_Canvas = true;
	public bool Display_ShowTransitionQueue = false;
	/// <summary>
	/// Edited through the enum grid, which lists every value of BooleanOrDontCare in two columns
	/// and uses the value count halved and rounded up as its rows; picking the current value again
	/// returns it unchanged and records no edit.
	/// </summary>
	public BooleanOrDontCare Display_HighGeneralLOD = BooleanOrDontCare.DontCare;
	public BooleanOrDontCare Display_HighLightingLOD = BooleanOrDontCare.DontCare;
	public BooleanOrDontCare Display_HighWaterLOD = BooleanOrDontCare.DontCare;
	public BooleanOrDontCare Display_HighShadowsLOD = BooleanOrDontCare.DontCare;
	public bool Display_ViewRegisterModels = true;
	public bool Display_ViewEntities = true;
	
	// Plugins
	public bool Plugins_AdjustDebug = true;
	public com.adjust.sdk.AdjustUtil.LogLevel Plugins_AdjustLogLevel = com.adjust.sdk.AdjustUtil.LogLevel.Info;

	/// <summary>
	/// Sits under the Plugins header but appears under DEPLOY in the editor, because the group
	/// comes from the prefix.
	/// </summary>
	public bool Deploy_SlowsDownTime = true;

	// Car
	public float Car_SteerThreshold = 5.0f;
	public float Car_LookAhead = 6.0f;
	public float Car_LookAngle = 25.0f;
	
	// Technique
	public float Technique_TickRate = 10.0f; // Time until you can repeat a technique when the button is held until you release it.
	public int Technique_CostRise = 2; // Cost of spell in the UI moves up this many pixels during activation.
	public bool Technique_TickRateEnabled = false;
	public bool Technique_OneAtATime = false;
	
	// TechniqueCam
	public bool TechniqueCam_Enabled = false;
	public float TechniqueCam_Distance = 32.0f;
	public float TechniqueCam_Height = 12.0f;
	public float TechniqueCam_MaxTurnDegrees = 15.0f;
	public float TechniqueCam_ReturnDuration = 1.2f;
	public float TechniqueCam_LookSpeed = 10.0f;
	public float TechniqueCam_Speed = 10.0f;
	public bool TechniqueCam_FollowGunnerProjectile = true;
	public float TechniqueCam_MinZoomSize = 2.0f;
	
	// HUD
	public int Hud_MinimumManaForScoutView = 3;
	/// <summary>
	/// Read on each GUI pass as the height of every button and row and as the font size of the
	/// editor's labels, so editing it resizes the editor itself; its UI prefix puts it in the UI
	/// category rather than with the HUD fields around it.
	/// </summary>
	public int UI_FeaturesUISize = 34; // About half the size of the iPhone4 width.
	public float Hud_AbilityArrowSpacing = 1.0f;
	public bool Hud_ReinforcementCountdown = true;
	public float Hud_DeployedTroopButtonScale = 0.8f;
	public float Hud_DeployedTroopButtonPositionVertical = -160.0f;
	public float Hud_ReinforcementTroopButtonVerticalOffset = -350.0f;
	public float Hud_TechniqueTroopButtonScale = 0.9f;
	public float Hud_TechniqueTroopButtonOffscreenPositionVertical = -160.0f;
	public float Hud_TechniqueTroopButtonUnavailablePositionVertical = -50.0f;
	public float Hud_TechniqueTroopButtonAvailablePositionVertical = -5.0f;
	public bool Hud_HealthBarOnButtons = false;
	public bool Hud_VisualiseArrows = false;
	public bool Hud_TechniqueButtonAboveTarget = false;
	
	public bool Hud_CameraPanOnPress = true;
	public float Hud_CameraPanTime=0.2f;
	public float Hud_CameraPanVerticalOffset=-100;
	public float Hud_CameraPanScreenBoundaryHorizontal = 0.1f;
	public float Hud_CameraPanScreenBoundaryVertical = 0.1f;
	/// <summary>
	/// round(log10 0.01) = -2, so the editor's steps for this value are 0.0001, 0.001, 0.01 and
	/// 0.1.
	/// </summary>
	public float Hud_CameraZoomSmoothTime = 0.01f;
	public float Hud_CameraAngleMin = 38; //!< Tilt camera if we're extremely close to the bottom
	public float Hud_CameraAngleMax = 50; //!< Full tilt
	
	public float Camera_ZoomFactorMouse = 12;
	public float Camera_ZoomFactorTouch = 0.11f;
	
	public float Shuttle_SpawnPointX=85f;
	public float Shuttle_SpawnPointY=-19f;
	public float Shuttle_SpawnPointZ=8f;
	public float Shuttle_HoldingPointX=2f;
	public float Shuttle_HoldingPointY=-42f;
	public float Shuttle_HoldingPointZ=19f;
	public float Shuttle_LeavePointX=63f;
	public float Shuttle_LeavePointY=-42f;
	public float Shuttle_LeavePointZ=8f;
	public float Shuttle_BankScale=0.7f;
	public float Shuttle_PitchScale=0.5f;
	public float Shuttle_LookaheadByRatio=0.1f;
	public float Shuttle_FinalCooldown=0.1f;
	
	// Reinforcements
	public float Reinforcements_TickRate = 0.5f;
	public float Reinforcements_TickRateTime = 0.65f;

	// Deploy
	public int Deploy_Depth = 3;
	public int Deploy_BackDepth = 15;
	
	// Building shake
	public float BuildingShake_Time = 0.4f;
	public float BuildingShake_PeriodX = 1000;
	/// <summary>
	/// round(log10 3900) = round(3.59) = 4, so the smallest editor step here is 100 and the largest
	/// 100000; pressing Adjust opens a text field for an exact value and drops the cached exponent,
	/// so the steps are worked out again from the new value.
	/// </summary>
	public float BuildingShake_PeriodY = 3900;
	public float BuildingShake_PeriodZ = 3100;
	public float BuildingShake_MagnitudeX = 0.005f;
	public float BuildingShake_MagnitudeY = 0.005f;
	public float BuildingShake_MagnitudeZ = 0.004f;
	
	public float Warrior_CameraShake = 0.8f;
	public float Warrior_CameraShakeTime = 0.2f;
	
	// Deployment
	public bool Deploy_DragDisabled = false;
	public bool Deploy_DeployAnywhere = true;
	public float Deploy_ThresholdDist = 20.0f;
	public float Deploy_ThresholdTime = 0.3f;
	
	/// <summary>
	/// The editor does not clamp floats to this range: log10 0.1 is -1, giving steps of 0.001,
	/// 0.01, 0.1 and 1, so a single +1 press yields 1.1.
	/// </summary>
	public float Entrance_EdgeBias = 0.1f; // The lower, the more chance of biasing the corners. [0.0f -> 0.5f) where 0.0f biases the corners toward pure random spread
	public bool Deploy_EdgesOnly = true;
	public int Deploy_EdgeWidth = 10;
	public int Deploy_EdgeCornerDist = 10;
	public int Deploy_EdgeLength = 27;
	public float Shuttle_TimeBetweenSpawns = 0.1f;
	public float Shuttle_TimeToFlyAway = 3.0f;
	/// <summary>
	/// Listed with the other UI_ fields in the editor despite its place under the Deployment
	/// header.
	/// </summary>
	public bool UI_TroopScale = false;
	
	public float Camera_BattleIntroStartZoom = 0.5f;
	public float Camera_BattleIntroEndZoom = 0.8f;
	public float Camera_BattleIntroOffsetFromBottom = 4.0f;
	
	public float Camera_CampaignIntroStartZoom = 0.5f;
	public float Camera_CampaignIntroEndZoom = 0.7f;
	public float Camera_CampaignIntroOffsetFromBottom = 4.0f;
	
	public bool Deploy_ShowGrid = false;
	
	public bool Deploy_ShowAsset = true;
	
	public float EditCam_MoveSpeed = 3.0f;
	public float EditCam_RotateSpeed = 3.0f;
	public float EditCam_ReturnSpeed = 0.3f;
	public bool Camera_EditCamEnabled = false;
	
	public float View_BuildingScale = 0.9f;
	
	public float Camera_HeightCanvasMax = 130.0f;
	public float Camera_HeightCanvasMin = 23.0f;
	public float Camera_HeightBattleMax = 100.0f;
	public float Camera_HeightBattleMin = 23.0f;
	
	/// <summary>
	/// Arrays reach the editor as fixed-size lists, so they get no Add or Remove buttons. Each
	/// element is edited in place as "Index 0" to "Index 2" with float steps, and any element
	/// change triggers a save of the DEFAULT preset. Element 2 is 0, so its steps come from 1.0:
	/// 0.01, 0.1, 1 and 10.
	/// </summary>
	public float[] Camera_ExtentsCanvas = new float[3] { 43f, 35f, 0f };
	public float[] Camera_ExtentsBattle = new float[3] { 35f, 30f, 0f };
	
	public float Minion_Speed = 6.0f;
	public float Minion_Time = 0.5f;
	public float Minion_Distance = 5.0f;
	
	public bool Camera_SpaceShipPanEnabled = false;
	public float Camera_SpaceShipPanReturnTime = 1.8f;
	
	// HUD Scrolling
	public bool Hud_ScrollWhileDeployingTechniques = true;
	public float Hud_ScrollBound = 0.2f;
	public float Hud_ScrollRate = 5.0f;
	
	// HUD World Button
	public float Hud_TechniqueWorldButtonMaxScale = 1.2f;
	public float Hud_TechniqueWorldButtonMinScale = 0.2f;
	
	// TechniqueTap
	public float TechniqueTap_SelectRadius = 0.05f;
	public bool TechniqueTap_Enabled = true;
	public float TechniqueTap_TargetSelectRadius = 0.05f;
	public float TechniqueTap_TickRate = 0.1f;
	public bool TechniqueTap_AutoSelect = false;
	public bool TechniqueTap_HighlightTroopWhenReady = true;
	public bool TechniqueTap_HighlightSelectedTroop = true;
	public bool TechniqueTap_HighlightSelectedTroopTargets = true;
	public bool TechniqueTap_HighlightSelectedTroopRadius = true;
	public bool TechniqueTap_HideHud = false;
	public bool TechniqueTap_TapAnywhere = true;
	public bool CanvasTroops_CongaEnabled = true;
	public int CanvasTroops_MaxCount = 10;
	
	// ActionCam
	public bool ActionCam_Enabled = false;
	public float ActionCam_Altitude = 4f;
	public float ActionCam_LandingSpotDistance = 6f;
	public float ActionCam_PositionX = 49f;
	public float ActionCam_PositionY = 24f;
	public float ActionCam_PositionZ = -5f;
	public float ActionCam_TargetHalfSize = 4;
	
	public bool ActionCam_FovJitterEnabled = true;
	public float ActionCam_FovAccelerationRatio = 0.75f;
	public float ActionCam_FovVelocityRatio = 0.125f;
	public float ActionCam_FovJitter = 0.02f;
	
	public bool ActionCam_TargetJitterEnabled = true;
	public float ActionCam_TargetAccelerationRatio = 0.75f;
	public float ActionCam_TargetVelocityRatio = 0.125f;
	public float ActionCam_TargetJitter = 0.05f;
	
	public bool ActionCam_LoopShuttleForever = false;
	public float UI_BattleZoneScrollHideThreshold = float.MaxValue;
	
	// FightCam
	public bool FightCam_Enabled = false;
	public float FightCam_Distance = 6.5f;
	public float FightCam_Height = 3f;
	public float FightCam_FocusHeight = 1.4f;
	public float FightCam_MoveSpeed = 5f;
	public float FightCam_RotateSpeed = 55f;
	
	public bool CanvasShuttles_BattleDeparture = true;
	public bool CanvasShuttles_BattleReturn = true;
	
	public float Map_AllianceZoomThreshold_Role = 15.0f;
	public float Map_AllianceZoomThreshold_Project = 20.0f;
	public float Map_AllianceProjectZoomAmount = 13.0f;
	public float Map_WorldRegionMoveInOffset = 0.0f;
	public float Map_WorldRegionZoomInOffset = 10.0f;
	public float Map_WorldRegionZoomInTime = 1.0f;
	public float Map_WorldRegionZoomOutTime = 1.0f;
	public float Map_WorldRegionOpenTimeFactor = 0.8f;
	public float Map_WarCameraPanTime = 1.0f;
	public float Map_WarCameraZoomTime = 1.0f;
	public float Map_WarCameraZoomAmount = 19;
	public float Map_WarCameraFirstTweenTime = 8;
	public float Map_WarCameraFocusOffset = 1;
	/// <summary>
	/// EaseType comes from HOTween; the editor shows all of its values as a two-column grid and
	/// assigns the one picked, taken boxed from Enum.GetValues.
	/// </summary>
	public EaseType Map_WarCameraFirstTweenEaseType = EaseType.EaseInOutQuint;
	
	public bool UI_TypewriterEffect = true;
	public bool UI_BlurDialogueBackground = true;
	public float UI_BlurSpread = 1.2f;
	public bool UI_RemoteHoloShader = true;
	
	/// <summary>
	/// Its CANVAS category is separate from CANVASTROOPS and CANVASSHUTTLES, since only the text
	/// before the first underscore names the group.
	/// </summary>
	public bool Canvas_TappableTroops = true;
	
	public bool TeamScreen_UnloadTileWorldOnLowPerformance = true;
	
	public float XPBar_FillSpeed = 3.0f;
	public bool Show_PowerLevels = true;
	
	public float RangeThreshold_Small = 2.0f;
	public float RangeThreshold_Med = 4.5f;
	public float RangeThreshold_Large = 6.5f;
	
	public float CanvasShuttles_BattleButtonDelay = 1.0f;
	public float Shuttle_CanvasSpawnOffset = 2.5f;
	public bool Shuttle_AutoFillEmptySpaces = true;
	
	public float TroopSelect_ScrubCutoff = 0.5f;
	public float TroopSelect_ScrubMaxSpeed = 0.5f;
	public float StatDisplay_MaxRange = 8.0f;
	public float StatDisplay_MaxAttackSpeed = 6.0f;
	public float StatDisplay_MaxWalkSpeed = 3.01f;
	
	/// <summary>
	/// Grouped under DISPATCHMISSIONS in the editor.
	/// </summary>
	public bool DispatchMissions_Enabled = false;
	
	/// <summary>
	/// The three Debug_ fields share one DEBUG category bar, which starts collapsed and keeps its
	/// open or closed state in a static dictionary for as long as the app runs.
	/// </summary>
	public bool Debug_ChangeTroopsInBattle = false;
	public bool Debug_TextIds = false;
	public bool Debug_TextWWWW = false;
	
	/// <summary>
	/// Having no underscore, this name is split before its inner capitals for grouping:
	/// "DispatchMissionsEnabled" becomes "Dispatch_Missions_Enabled". It therefore lands in a
	/// DISPATCH category apart from DispatchMissions_Enabled above, though its label keeps the real
	/// name.
	/// </summary>
	public bool DispatchMissionsEnabled = false;
}
