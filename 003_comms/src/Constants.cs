using UnityEngine;
using com.torvinex.wolf;

/// <summary>
/// Fixed game settings shared by battle, rendering and faction code; battle logic reads
/// WORLD_DELTA_TIME and BATTLE_ENGINE_VERSION, so changes there affect arena compatibility.
/// </summary>
public static class Constants {

	/// <summary>
	/// Parks objects far outside any playable area so they stay loaded but out of view.
	/// </summary>
	public static readonly Vector3 OFFSCREEN_LOCATION = new Vector3(-9000, 9000 ,-9000);

    /// <summary>
    /// The version number of the battle engine in each client.
    /// An arena battle cannot start unless competitors are running
    /// the same version of the engine to prevent crashing clients
    /// or unfair competition due to engine differences when competing
    /// remotely.
    /// This is an ordered number starting at 1. Increment this number
    /// when there is a change in logic in deterministic classes.
    /// 
    /// Examples of deterministic batte logic classes:
    /// - All the Battle___ Engine___ classes
    /// - Abilities and Effects
    /// - Movement and collisions
    /// - Pixel to tile and tile to pixel conversion
    /// - Randomization tools
    /// - Animation selection
    /// 
    /// Classes that do NOT affect this version number, thus allowing
    /// battles to work between clients of different versions:
    /// - Widgets like HealthBar
    /// - Message interpreters
    /// - Asset bundle fixers
    /// - Coordinates package
    /// 
    /// Feel free to enhance the list above. Classes in doubt should increase
    /// this version number, which only "penalizes" users in ranked
    /// matches, nothing worth the risk of allowing users to cheat
    /// due to differences across the client versions.
    /// </summary>
	public const int BATTLE_ENGINE_VERSION = 5;
	
	/// <summary>
	/// Use this value for clock regulated world processing. Processing
	/// over this value can break determinism and animations.
	/// </summary>
	public const float WORLD_DELTA_TIME = (float) 1 / 15;
		
	public const int MAX_TEXTURE_SIZE = 4096;
	
	public const string CLIENT_SALT = "CLIENT_SALT_PLACEHOLDER";
	
	public const int TROOP_DEPLOY_BOUND_BOUND = 8;
	
	public static string WALL_SLAVE_ID = "***LargeWallSlave***";
		
	/// <summary>
	/// Layer indices must match the layers defined in the Unity project; a mismatch sends objects
	/// to the wrong render or physics layer.
	/// </summary>
	public const int DEFAULT_LAYER      = 0;
	public const int BACKGROUND_LAYER   = 9;
	public const int FOREGROUND_LAYER   = 10;
	
	public const int WorldBoundInvalidMoveTiles = 5;
		
	public const string RESOURCES_FALLBACK_SPRITE_PATH = "fallbacks/defaultSprite";
	/// <summary>
	/// Appended to a resource path to pick the low-detail variant of an asset.
	/// </summary>
	public const string RESOURCES_LOW_LOD_PREFIX = "_low";
	public const string RESOURCES_BUNDLE_COMMON = "common";
	
	/// <summary>
	/// Mutable at runtime, unlike the surrounding constants.
	/// </summary>
	public static bool LODSprites = false;
	
	public const string FAKE_WAR_RIVAL_ID = "warrival";
	public const string FAKE_WAR_FRIEND_PLAYER_CLIDE = "myfriend";
	public const string FAKE_WAR_RIVAL_PLAYER_CLIDE = "myenemy";
	
	public const ELODLevel DEFAULT_GENERAL_LOD = ELODLevel.Normal;
	
	public const string FACTION_CONFIRMED_SWITCH = "faction-confirmed";
	
	/// <summary>
	/// Compared with FactionConfig.id in FactionUtils.ResolveFaction; a config id that differs from
	/// these strings resolves to Neutral.
	/// </summary>
	public const string FACTION_DECEPTICON_ID = "decepticon";
	public const string FACTION_AUTOBOT_ID = "autobot";
	/// <summary>
	/// The suffixes pair with the ids above: "_A" for autobot, "_D" for decepticon.
	/// </summary>
	public const string FACTION_AUTOBOT_SUFFIX = "_A";
	public const string FACTION_DECEPTICON_SUFFIX = "_D";
	
	// CONTENT
	public const string TUTORIAL_SKIP_SPACEBRIDGE_SWITCH = "tutorial-noAutoSpaceBridge";
	
}
