/*
 * Declares the protobuf-net enumerations used by command messages (response status, name change
 * and start results, store type) and by configuration data (abilities, battles, buildings,
 * campaigns, contests, leaderboards, notifications, perks, quests, requirements). The types hold
 * no code or state. Each type is marked ProtoContract and each member ProtoEnum, so ProtoBuf
 * writes a member as its integer and uses the attribute Name as its schema name. In every member
 * the attribute Value and the C# constant are the same number, so change them together. The
 * numbers are part of the serialized form, so existing data reads back correctly only while each
 * number keeps its meaning.
 */
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
	/// <summary>
	/// Values are sparse: 0, 200, 401, 409, then 500 and 502 through 507. A cast from an arbitrary
	/// int such as 201 compiles but names no member, which Enum.IsDefined can detect. An unset
	/// field reads as UNKNOWN_RESP, the zero member.
	/// </summary>
	[ProtoContract(Name=@"RespStatus")]
	public enum RespStatus
	{
		[ProtoEnum(Value=0, Name=@"UNKNOWN_RESP")]
		UNKNOWN_RESP = 0,
        
		[ProtoEnum(Value=200, Name=@"OK")]
		OK = 200,
        
		[ProtoEnum(Value=401, Name=@"NOT_AUTHORIZED")]
		NOT_AUTHORIZED = 401,
        
		[ProtoEnum(Value=409, Name=@"RELOAD")]
		RELOAD = 409,
        
		[ProtoEnum(Value=500, Name=@"SERVER_ERROR")]
		SERVER_ERROR = 500,
        
		[ProtoEnum(Value=502, Name=@"SERVER_BUSY")]
		SERVER_BUSY = 502,
        
		[ProtoEnum(Value=503, Name=@"PLAYING_ON_ANOTHER_DEVICE")]
		PLAYING_ON_ANOTHER_DEVICE = 503,
        
		[ProtoEnum(Value=504, Name=@"UNUSED1")]
		UNUSED1 = 504,
        
		[ProtoEnum(Value=505, Name=@"UNUSED2")]
		UNUSED2 = 505,
        
		[ProtoEnum(Value=506, Name=@"UNUSED3")]
		UNUSED3 = 506,
        
		[ProtoEnum(Value=507, Name=@"UNUSED4")]
		UNUSED4 = 507
	}
	
	/// <summary>
	/// The zero member UnknownSetNameResult is what an unset field holds. It is distinct from the
	/// three definite outcomes numbered 1 to 3.
	/// </summary>
	[ProtoContract(Name=@"SetNameResult")]
	public enum SetNameResult
	{
		[ProtoEnum(Value=0, Name=@"UnknownSetNameResult")]
		UnknownSetNameResult = 0,
        
		[ProtoEnum(Value=1, Name=@"NameChangeOk")]
		NameChangeOk = 1,
        
		[ProtoEnum(Value=2, Name=@"NoPermissionsToChangeName")]
		NoPermissionsToChangeName = 2,
        
		[ProtoEnum(Value=3, Name=@"NoNameChangesAvailable")]
		NoNameChangesAvailable = 3
	}
	
	/// <summary>
	/// Numbered 0 to 6 without gaps. The default is UnknownStartStatus, so a successful start must
	/// be set explicitly as Ok (1).
	/// </summary>
	[ProtoContract(Name=@"StartStatus")]
	public enum StartStatus
	{
		[ProtoEnum(Value=0, Name=@"UnknownStartStatus")]
		UnknownStartStatus = 0,
        
		[ProtoEnum(Value=1, Name=@"Ok")]
		Ok = 1,
        
		[ProtoEnum(Value=2, Name=@"AlreadyStarted")]
		AlreadyStarted = 2,
        
		[ProtoEnum(Value=3, Name=@"NotAllowed")]
		NotAllowed = 3,
        
		[ProtoEnum(Value=4, Name=@"Unused4")]
		Unused4 = 4,
        
		[ProtoEnum(Value=5, Name=@"Unused5")]
		Unused5 = 5,
        
		[ProtoEnum(Value=6, Name=@"Unused6")]
		Unused6 = 6
	}
	
	/// <summary>
	/// GOOGLE_PLAY is 0 and so is also the default value, so an unset field cannot be told apart
	/// from an explicit GOOGLE_PLAY.
	/// </summary>
	[ProtoContract(Name=@"StoreType")]
	public enum StoreType
	{
		[ProtoEnum(Value=0, Name=@"GOOGLE_PLAY")]
		GOOGLE_PLAY = 0,
        
		[ProtoEnum(Value=1, Name=@"APP_STORE")]
		APP_STORE = 1
	}
	

}
namespace com.torvinex.wolf.config
{

	/// <summary>
	/// Numbered from 1 with no zero member. default(AbilityTag) is 0, which matches no name here,
	/// so a switch over these values needs a fallback branch for an unset tag.
	/// </summary>
	[ProtoContract(Name=@"AbilityTag")]
	public enum AbilityTag
	{
		[ProtoEnum(Value=1, Name=@"Primary")]
		Primary = 1,
        
		[ProtoEnum(Value=2, Name=@"SpawnAnyDir")]
		SpawnAnyDir = 2,
        
		[ProtoEnum(Value=3, Name=@"SpawnOnTarget")]
		SpawnOnTarget = 3,
        
		[ProtoEnum(Value=4, Name=@"PreferenceOnly")]
		PreferenceOnly = 4,
        
		[ProtoEnum(Value=5, Name=@"ManualCast")]
		ManualCast = 5,
        
		[ProtoEnum(Value=6, Name=@"DistractsTarget")]
		DistractsTarget = 6
	}
	
	/// <summary>
	/// Enemy is 0, so an unset target field reads as Enemy rather than as some unknown value.
	/// </summary>
	[ProtoContract(Name=@"AbilityTargets")]
	public enum AbilityTargets
	{
		[ProtoEnum(Value=0, Name=@"Enemy")]
		Enemy = 0,
        
		[ProtoEnum(Value=1, Name=@"Friendly")]
		Friendly = 1,
        
		[ProtoEnum(Value=2, Name=@"Self")]
		Self = 2
	}
	
	/// <summary>
	/// AllowOnRaidMap is 0 and therefore the default; the never and always modes are 1 and 2.
	/// </summary>
	[ProtoContract(Name=@"AllianceRoleKingdomRaidMode")]
	public enum AllianceRoleKingdomRaidMode
	{
		[ProtoEnum(Value=0, Name=@"AllowOnRaidMap")]
		AllowOnRaidMap = 0,
        
		[ProtoEnum(Value=1, Name=@"NeverOnRaidMap")]
		NeverOnRaidMap = 1,
        
		[ProtoEnum(Value=2, Name=@"AlwaysOnRaidMap")]
		AlwaysOnRaidMap = 2
	}
	
	/// <summary>
	/// NotStarted, Started and Finished run 0 to 2, and Any comes after them as 3. An ordered test
	/// such as stage &gt;= Started is therefore also true for Any, so test for equality when Any
	/// must be excluded.
	/// </summary>
	[ProtoContract(Name=@"BattleDirectorStage")]
	public enum BattleDirectorStage
	{
		[ProtoEnum(Value=0, Name=@"NotStarted")]
		NotStarted = 0,
        
		[ProtoEnum(Value=1, Name=@"Started")]
		Started = 1,
        
		[ProtoEnum(Value=2, Name=@"Finished")]
		Finished = 2,
        
		[ProtoEnum(Value=3, Name=@"Any")]
		Any = 3
	}
	
	/// <summary>
	/// The zero member is AnyDraggingState, so an unset field reads as AnyDraggingState rather than
	/// NotDragging (1).
	/// </summary>
	[ProtoContract(Name=@"BattleDraggingState")]
	public enum BattleDraggingState
	{
		[ProtoEnum(Value=0, Name=@"AnyDraggingState")]
		AnyDraggingState = 0,
        
		[ProtoEnum(Value=1, Name=@"NotDragging")]
		NotDragging = 1,
        
		[ProtoEnum(Value=2, Name=@"DraggingTroop")]
		DraggingTroop = 2,
        
		[ProtoEnum(Value=3, Name=@"DraggingSpell")]
		DraggingSpell = 3
	}
	
	/// <summary>
	/// BTUnknown is 0 and the default; the other members run without gaps to 5.
	/// </summary>
	[ProtoContract(Name=@"BattleType")]
	public enum BattleType
	{
		[ProtoEnum(Value=0, Name=@"BTUnknown")]
		BTUnknown = 0,
        
		[ProtoEnum(Value=1, Name=@"BTPvP")]
		BTPvP = 1,
        
		[ProtoEnum(Value=2, Name=@"BTCampaign")]
		BTCampaign = 2,
        
		[ProtoEnum(Value=3, Name=@"BTWar")]
		BTWar = 3,
        
		[ProtoEnum(Value=4, Name=@"BTUnused4")]
		BTUnused4 = 4,
        
		[ProtoEnum(Value=5, Name=@"BTUnused5")]
		BTUnused5 = 5
	}
	
	/// <summary>
	/// A three-state flag with False as 0, and therefore the default. A test such as value != 0
	/// treats DontCare (2) as true, so compare against the named members instead.
	/// </summary>
	[ProtoContract(Name=@"BooleanOrDontCare")]
	public enum BooleanOrDontCare
	{
		[ProtoEnum(Value=0, Name=@"False")]
		False = 0,
        
		[ProtoEnum(Value=1, Name=@"True")]
		True = 1,
        
		[ProtoEnum(Value=2, Name=@"DontCare")]
		DontCare = 2
	}
	
	/// <summary>
	/// Numbered 0 to 17 without gaps. UndefinedBuildingType (0) is separate from Default (1), so an
	/// unset field does not read as Default.
	/// </summary>
	[ProtoContract(Name=@"BuildingType")]
	public enum BuildingType
	{
		[ProtoEnum(Value=0, Name=@"UndefinedBuildingType")]
		UndefinedBuildingType = 0,
        
		[ProtoEnum(Value=1, Name=@"Default")]
		Default = 1,
        
		[ProtoEnum(Value=2, Name=@"Production")]
		Production = 2,
        
		[ProtoEnum(Value=3, Name=@"Storage")]
		Storage = 3,
        
		[ProtoEnum(Value=4, Name=@"TroopOutpost")]
		TroopOutpost = 4,
        
		[ProtoEnum(Value=5, Name=@"TroopUnlock")]
		TroopUnlock = 5,
        
		[ProtoEnum(Value=6, Name=@"TroopUpgrade")]
		TroopUpgrade = 6,
        
		[ProtoEnum(Value=7, Name=@"TroopPortal")]
		TroopPortal = 7,
        
		[ProtoEnum(Value=8, Name=@"TitanDefence")]
		TitanDefence = 8,
        
		[ProtoEnum(Value=9, Name=@"Castle")]
		Castle = 9,
        
		[ProtoEnum(Value=10, Name=@"Chargable")]
		Chargable = 10,
        
		[ProtoEnum(Value=11, Name=@"Obstacle")]
		Obstacle = 11,
        
		[ProtoEnum(Value=12, Name=@"TitanBattleTroop")]
		TitanBattleTroop = 12,
        
		[ProtoEnum(Value=13, Name=@"AlliancePortal")]
		AlliancePortal = 13,
        
		[ProtoEnum(Value=14, Name=@"Shuttle")]
		Shuttle = 14,
        
		[ProtoEnum(Value=15, Name=@"SpaceBridge")]
		SpaceBridge = 15,
        
		[ProtoEnum(Value=16, Name=@"UnusedType16")]
		UnusedType16 = 16,
        
		[ProtoEnum(Value=17, Name=@"UnusedType17")]
		UnusedType17 = 17
	}
	
	/// <summary>
	/// UnknownCampaignNodeType is 0. The two PvE kinds are 1 and 4, with PvP and Story between
	/// them, so the numbers do not group node kinds by range.
	/// </summary>
	[ProtoContract(Name=@"CampaignNodeType")]
	public enum CampaignNodeType
	{
		[ProtoEnum(Value=0, Name=@"UnknownCampaignNodeType")]
		UnknownCampaignNodeType = 0,
        
		[ProtoEnum(Value=1, Name=@"PvE_Attack")]
		PvE_Attack = 1,
        
		[ProtoEnum(Value=2, Name=@"PvP")]
		PvP = 2,
        
		[ProtoEnum(Value=3, Name=@"Story")]
		Story = 3,
        
		[ProtoEnum(Value=4, Name=@"PvE_Defense")]
		PvE_Defense = 4,
        
		[ProtoEnum(Value=5, Name=@"UnusedCampaignNodeType1")]
		UnusedCampaignNodeType1 = 5,
        
		[ProtoEnum(Value=6, Name=@"UnusedCampaignNodeType2")]
		UnusedCampaignNodeType2 = 6,
        
		[ProtoEnum(Value=7, Name=@"UnusedCampaignNodeType3")]
		UnusedCampaignNodeType3 = 7,
        
		[ProtoEnum(Value=8, Name=@"UnusedCampaignNodeType4")]
		UnusedCampaignNodeType4 = 8,
        
		[ProtoEnum(Value=9, Name=@"UnusedCampaignNodeType5")]
		UnusedCampaignNodeType5 = 9,
        
		[ProtoEnum(Value=10, Name=@"UnusedCampaignNodeType6")]
		UnusedCampaignNodeType6 = 10,
        
		[ProtoEnum(Value=11, Name=@"UnusedCampaignNodeType7")]
		UnusedCampaignNodeType7 = 11,
        
		[ProtoEnum(Value=12, Name=@"UnusedCampaignNodeType8")]
		UnusedCampaignNodeType8 = 12
	}
	
	/// <summary>
	/// Common is 0 and the default, and the values rise from Common (0) to Rare (2).
	/// </summary>
	[ProtoContract(Name=@"ChestFrequency")]
	public enum ChestFrequency
	{
		[ProtoEnum(Value=0, Name=@"Common")]
		Common = 0,
        
		[ProtoEnum(Value=1, Name=@"Uncommon")]
		Uncommon = 1,
        
		[ProtoEnum(Value=2, Name=@"Rare")]
		Rare = 2
	}
	
	/// <summary>
	/// Two separate empty states exist: ContestStageUnknown (0, the default of an unset field) and
	/// ContestStageNone (1). Waiting, Pre, InProgress, Post and Finished follow as 2 to 6 in that
	/// order, so for example InProgress (4) compares greater than Pre (3).
	/// </summary>
	[ProtoContract(Name=@"ContestStageType")]
	public enum ContestStageType
	{
		[ProtoEnum(Value=0, Name=@"ContestStageUnknown")]
		ContestStageUnknown = 0,
        
		[ProtoEnum(Value=1, Name=@"ContestStageNone")]
		ContestStageNone = 1,
        
		[ProtoEnum(Value=2, Name=@"ContestStageWaiting")]
		ContestStageWaiting = 2,
        
		[ProtoEnum(Value=3, Name=@"ContestStagePre")]
		ContestStagePre = 3,
        
		[ProtoEnum(Value=4, Name=@"ContestStageInProgress")]
		ContestStageInProgress = 4,
        
		[ProtoEnum(Value=5, Name=@"ContestStagePost")]
		ContestStagePost = 5,
        
		[ProtoEnum(Value=6, Name=@"ContestStageFinished")]
		ContestStageFinished = 6,
        
		[ProtoEnum(Value=7, Name=@"ContestStageReserved1")]
		ContestStageReserved1 = 7,
        
		[ProtoEnum(Value=8, Name=@"ContestStageReserved2")]
		ContestStageReserved2 = 8,
        
		[ProtoEnum(Value=9, Name=@"ContestStageReserved3")]
		ContestStageReserved3 = 9
	}
	
	/// <summary>
	/// ContestTypeUnknown is 0. The member named Unused3 has value 5 and Unused4 has value 6, so
	/// the digit in these names is not the member's value.
	/// </summary>
	[ProtoContract(Name=@"ContestType")]
	public enum ContestType
	{
		[ProtoEnum(Value=0, Name=@"ContestTypeUnknown")]
		ContestTypeUnknown = 0,
        
		[ProtoEnum(Value=1, Name=@"War")]
		War = 1,
        
		[ProtoEnum(Value=2, Name=@"PersonalTournament")]
		PersonalTournament = 2,
        
		[ProtoEnum(Value=3, Name=@"KingdomLeague")]
		KingdomLeague = 3,
        
		[ProtoEnum(Value=4, Name=@"EliteMode")]
		EliteMode = 4,
        
		[ProtoEnum(Value=5, Name=@"Unused3")]
		Unused3 = 5,
        
		[ProtoEnum(Value=6, Name=@"Unused4")]
		Unused4 = 6,
        
		[ProtoEnum(Value=7, Name=@"Unused5")]
		Unused5 = 7
	}
	
	/// <summary>
	/// DamageOnly is 0 and so the default. DamageOrHeal (2) is its own value, not a combination of
	/// the other two.
	/// </summary>
	[ProtoContract(Name=@"DamageModifierDirection")]
	public enum DamageModifierDirection
	{
		[ProtoEnum(Value=0, Name=@"DamageOnly")]
		DamageOnly = 0,
        
		[ProtoEnum(Value=1, Name=@"HealOnly")]
		HealOnly = 1,
        
		[ProtoEnum(Value=2, Name=@"DamageOrHeal")]
		DamageOrHeal = 2
	}
	
	/// <summary>
	/// UnknownPlatform is the zero default; IOS, Android and StandAlone take 1 to 3.
	/// </summary>
	[ProtoContract(Name=@"DevicePlatform")]
	public enum DevicePlatform
	{
		[ProtoEnum(Value=0, Name=@"UnknownPlatform")]
		UnknownPlatform = 0,
        
		[ProtoEnum(Value=1, Name=@"IOS")]
		IOS = 1,
        
		[ProtoEnum(Value=2, Name=@"Android")]
		Android = 2,
        
		[ProtoEnum(Value=3, Name=@"StandAlone")]
		StandAlone = 3
	}
	
	/// <summary>
	/// NoDialog is 0, so an unset choice reads as NoDialog rather than NameVillage.
	/// </summary>
	[ProtoContract(Name=@"DialogChoice")]
	public enum DialogChoice
	{
		[ProtoEnum(Value=0, Name=@"NoDialog")]
		NoDialog = 0,
        
		[ProtoEnum(Value=1, Name=@"NameVillage")]
		NameVillage = 1,
        
		[ProtoEnum(Value=2, Name=@"PersonalFlag")]
		PersonalFlag = 2
	}
	
	/// <summary>
	/// Range1 to Range5 take the values 1 to 5, and the digit in each name matches its value
	/// (Range3 is 3). There is no zero member, so a default of 0 matches none of them.
	/// </summary>
	[ProtoContract(Name=@"DispatchMissionSlotRange")]
	public enum DispatchMissionSlotRange
	{
		[ProtoEnum(Value=1, Name=@"Range1")]
		Range1 = 1,
        
		[ProtoEnum(Value=2, Name=@"Range2")]
		Range2 = 2,
        
		[ProtoEnum(Value=3, Name=@"Range3")]
		Range3 = 3,
        
		[ProtoEnum(Value=4, Name=@"Range4")]
		Range4 = 4,
        
		[ProtoEnum(Value=5, Name=@"Range5")]
		Range5 = 5
	}
	
	/// <summary>
	/// Killed is 0, so an unset event type reads as Killed.
	/// </summary>
	[ProtoContract(Name=@"EntityEventType")]
	public enum EntityEventType
	{
		[ProtoEnum(Value=0, Name=@"Killed")]
		Killed = 0,
        
		[ProtoEnum(Value=1, Name=@"Selected")]
		Selected = 1,
        
		[ProtoEnum(Value=2, Name=@"SpawnedFromOutpost")]
		SpawnedFromOutpost = 2
	}
	
	/// <summary>
	/// Starts at 1 like AbilityTag, so an unset value of 0 names no member. Members 3 to 7 carry
	/// only their number in the name.
	/// </summary>
	[ProtoContract(Name=@"EntityStatType")]
	public enum EntityStatType
	{
		[ProtoEnum(Value=1, Name=@"Number")]
		Number = 1,
        
		[ProtoEnum(Value=2, Name=@"Seconds")]
		Seconds = 2,
        
		[ProtoEnum(Value=3, Name=@"EntityStatType3")]
		EntityStatType3 = 3,
        
		[ProtoEnum(Value=4, Name=@"EntityStatType4")]
		EntityStatType4 = 4,
        
		[ProtoEnum(Value=5, Name=@"EntityStatType5")]
		EntityStatType5 = 5,
        
		[ProtoEnum(Value=6, Name=@"EntityStatType6")]
		EntityStatType6 = 6,
        
		[ProtoEnum(Value=7, Name=@"EntityStatType7")]
		EntityStatType7 = 7
	}
	
	/// <summary>
	/// NoHud is 0 and the default of an unset field.
	/// </summary>
	[ProtoContract(Name=@"HudType")]
	public enum HudType
	{
		[ProtoEnum(Value=0, Name=@"NoHud")]
		NoHud = 0,
        
		[ProtoEnum(Value=1, Name=@"Battle")]
		Battle = 1,
        
		[ProtoEnum(Value=2, Name=@"Selectable")]
		Selectable = 2
	}
	
	/// <summary>
	/// UnknownEntityType is 0; Building and Troop are 1 and 2.
	/// </summary>
	[ProtoContract(Name=@"LayoutEntityType")]
	public enum LayoutEntityType
	{
		[ProtoEnum(Value=0, Name=@"UnknownEntityType")]
		UnknownEntityType = 0,
        
		[ProtoEnum(Value=1, Name=@"Building")]
		Building = 1,
        
		[ProtoEnum(Value=2, Name=@"Troop")]
		Troop = 2
	}
	
	/// <summary>
	/// Value 11 is skipped: EliteLeaderboardByStreakAllTime is 10 and AllianceTitanMastery is 12,
	/// so casting 11 gives a value with no name. From 12 the values are continuous up to 20.
	/// </summary>
	[ProtoContract(Name=@"LeaderboardType")]
	public enum LeaderboardType
	{
		[ProtoEnum(Value=0, Name=@"UnknownLeaderboard")]
		UnknownLeaderboard = 0,
        
		[ProtoEnum(Value=1, Name=@"PlayerHonour")]
		PlayerHonour = 1,
        
		[ProtoEnum(Value=2, Name=@"AllianceRank")]
		AllianceRank = 2,
        
		[ProtoEnum(Value=3, Name=@"DailyPlatinum")]
		DailyPlatinum = 3,
        
		[ProtoEnum(Value=4, Name=@"DailyPlatinumYesterday")]
		DailyPlatinumYesterday = 4,
        
		[ProtoEnum(Value=5, Name=@"AllianceWarsWon")]
		AllianceWarsWon = 5,
        
		[ProtoEnum(Value=6, Name=@"PlayerTitanMastery")]
		PlayerTitanMastery = 6,
        
		[ProtoEnum(Value=7, Name=@"EliteLeaderboard")]
		EliteLeaderboard = 7,
        
		[ProtoEnum(Value=8, Name=@"EliteLeaderboardByStreak")]
		EliteLeaderboardByStreak = 8,
        
		[ProtoEnum(Value=9, Name=@"EliteLeaderboardAllTime")]
		EliteLeaderboardAllTime = 9,
        
		[ProtoEnum(Value=10, Name=@"EliteLeaderboardByStreakAllTime")]
		EliteLeaderboardByStreakAllTime = 10,
        
		/// <summary>
		/// Numbered 12, not 11. Renumbering it would change what is serialized for this
		/// leaderboard.
		/// </summary>
		[ProtoEnum(Value=12, Name=@"AllianceTitanMastery")]
		AllianceTitanMastery = 12,
        
		[ProtoEnum(Value=13, Name=@"UnusedLeaderboard13")]
		UnusedLeaderboard13 = 13,
        
		[ProtoEnum(Value=14, Name=@"UnusedLeaderboard14")]
		UnusedLeaderboard14 = 14,
        
		[ProtoEnum(Value=15, Name=@"UnusedLeaderboard15")]
		UnusedLeaderboard15 = 15,
        
		[ProtoEnum(Value=16, Name=@"UnusedLeaderboard16")]
		UnusedLeaderboard16 = 16,
        
		[ProtoEnum(Value=17, Name=@"UnusedLeaderboard17")]
		UnusedLeaderboard17 = 17,
        
		[ProtoEnum(Value=18, Name=@"UnusedLeaderboard18")]
		UnusedLeaderboard18 = 18,
        
		[ProtoEnum(Value=19, Name=@"UnusedLeaderboard19")]
		UnusedLeaderboard19 = 19,
        
		[ProtoEnum(Value=20, Name=@"UnusedLeaderboard20")]
		UnusedLeaderboard20 = 20
	}
	
	/// <summary>
	/// Value 8 is skipped between LocalStonesFull (7) and LocalRaidComplete (9), so casting 8 gives
	/// a value with no name. NotificationGroupUnknown is the zero default.
	/// </summary>
	[ProtoContract(Name=@"NotificationGroup")]
	public enum NotificationGroup
	{
		[ProtoEnum(Value=0, Name=@"NotificationGroupUnknown")]
		NotificationGroupUnknown = 0,
        
		[ProtoEnum(Value=1, Name=@"DefenceWon")]
		DefenceWon = 1,
        
		[ProtoEnum(Value=2, Name=@"DefenceLost")]
		DefenceLost = 2,
        
		[ProtoEnum(Value=3, Name=@"ChatNotification")]
		ChatNotification = 3,
        
		[ProtoEnum(Value=4, Name=@"WarStarted")]
		WarStarted = 4,
        
		[ProtoEnum(Value=5, Name=@"LocalBuildingComplete")]
		LocalBuildingComplete = 5,
        
		[ProtoEnum(Value=6, Name=@"LocalUpgradeComplete")]
		LocalUpgradeComplete = 6,
        
		[ProtoEnum(Value=7, Name=@"LocalStonesFull")]
		LocalStonesFull = 7,
        
		[ProtoEnum(Value=9, Name=@"LocalRaidComplete")]
		LocalRaidComplete = 9,
        
		[ProtoEnum(Value=10, Name=@"LocalRemindInMins")]
		LocalRemindInMins = 10,
        
		[ProtoEnum(Value=11, Name=@"LocalRemindAtTime")]
		LocalRemindAtTime = 11,
        
		[ProtoEnum(Value=12, Name=@"VipInvite")]
		VipInvite = 12,
        
		[ProtoEnum(Value=13, Name=@"RewardReceived")]
		RewardReceived = 13
	}
	
	/// <summary>
	/// NotificationPrefUnknown is 0; the six preferences run 1 to 6 without gaps.
	/// </summary>
	[ProtoContract(Name=@"NotificationPref")]
	public enum NotificationPref
	{
		[ProtoEnum(Value=0, Name=@"NotificationPrefUnknown")]
		NotificationPrefUnknown = 0,
        
		[ProtoEnum(Value=1, Name=@"DefenceNotification")]
		DefenceNotification = 1,
        
		[ProtoEnum(Value=2, Name=@"AllianceNotification")]
		AllianceNotification = 2,
        
		[ProtoEnum(Value=3, Name=@"OneToOneNotification")]
		OneToOneNotification = 3,
        
		[ProtoEnum(Value=4, Name=@"PromotionNotification")]
		PromotionNotification = 4,
        
		[ProtoEnum(Value=5, Name=@"StonesNotification")]
		StonesNotification = 5,
        
		[ProtoEnum(Value=6, Name=@"BuildingNotification")]
		BuildingNotification = 6
	}
	
	/// <summary>
	/// Unassigned is 0 and the default. The named modifiers run 1 to 11, and PerkModifierType12 to
	/// PerkModifierType16 carry their number as their name.
	/// </summary>
	[ProtoContract(Name=@"PerkModifierType")]
	public enum PerkModifierType
	{
		[ProtoEnum(Value=0, Name=@"Unassigned")]
		Unassigned = 0,
        
		[ProtoEnum(Value=1, Name=@"OffensiveGoldBonus")]
		OffensiveGoldBonus = 1,
        
		[ProtoEnum(Value=2, Name=@"DefensiveHpMultiplier")]
		DefensiveHpMultiplier = 2,
        
		[ProtoEnum(Value=3, Name=@"AllianceMemberCapAdd")]
		AllianceMemberCapAdd = 3,
        
		[ProtoEnum(Value=4, Name=@"AllianceLordCapAdd")]
		AllianceLordCapAdd = 4,
        
		[ProtoEnum(Value=5, Name=@"AllianceTreasurerCapAdd")]
		AllianceTreasurerCapAdd = 5,
        
		[ProtoEnum(Value=6, Name=@"AllianceChampionCapAdd")]
		AllianceChampionCapAdd = 6,
        
		[ProtoEnum(Value=7, Name=@"AllianceDefenderCapAdd")]
		AllianceDefenderCapAdd = 7,
        
		[ProtoEnum(Value=8, Name=@"HarvestGoldBonus")]
		HarvestGoldBonus = 8,
        
		[ProtoEnum(Value=9, Name=@"OffensivePlatinumBonus")]
		OffensivePlatinumBonus = 9,
        
		[ProtoEnum(Value=10, Name=@"AllianceSquireCapAdd")]
		AllianceSquireCapAdd = 10,
        
		[ProtoEnum(Value=11, Name=@"AllianceMaxPortalLevel")]
		AllianceMaxPortalLevel = 11,
        
		[ProtoEnum(Value=12, Name=@"PerkModifierType12")]
		PerkModifierType12 = 12,
        
		[ProtoEnum(Value=13, Name=@"PerkModifierType13")]
		PerkModifierType13 = 13,
        
		[ProtoEnum(Value=14, Name=@"PerkModifierType14")]
		PerkModifierType14 = 14,
        
		[ProtoEnum(Value=15, Name=@"PerkModifierType15")]
		PerkModifierType15 = 15,
        
		[ProtoEnum(Value=16, Name=@"PerkModifierType16")]
		PerkModifierType16 = 16
	}
	
	/// <summary>
	/// Only 1 and 2 are named, so a default of 0 is neither Tracking nor Position.
	/// </summary>
	[ProtoContract(Name=@"ProjectileType")]
	public enum ProjectileType
	{
		[ProtoEnum(Value=1, Name=@"Tracking")]
		Tracking = 1,
        
		[ProtoEnum(Value=2, Name=@"Position")]
		Position = 2
	}
	
	/// <summary>
	/// Numbered 0 to 3 in the order Hidden, Active, Completed, Claimed. Hidden is what an unset
	/// field holds.
	/// </summary>
	[ProtoContract(Name=@"QuestStates")]
	public enum QuestStates
	{
		[ProtoEnum(Value=0, Name=@"Hidden")]
		Hidden = 0,
        
		[ProtoEnum(Value=1, Name=@"Active")]
		Active = 1,
        
		[ProtoEnum(Value=2, Name=@"Completed")]
		Completed = 2,
        
		[ProtoEnum(Value=3, Name=@"Claimed")]
		Claimed = 3
	}
	
	/// <summary>
	/// And is 0, so an unset operator reads as And. Not (2) sits in the same enum as the two binary
	/// operators.
	/// </summary>
	[ProtoContract(Name=@"RequirementOperator")]
	public enum RequirementOperator
	{
		[ProtoEnum(Value=0, Name=@"And")]
		And = 0,
        
		[ProtoEnum(Value=1, Name=@"Or")]
		Or = 1,
        
		[ProtoEnum(Value=2, Name=@"Not")]
		Not = 2
	}
	

}
