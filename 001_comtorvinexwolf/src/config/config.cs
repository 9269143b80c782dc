/*
 * Defines eight enumerations for protobuf-net. Each type carries a ProtoContract name, and each
 * member carries a ProtoEnum name and value that repeat its C# identifier and constant. There are
 * no methods or shared state here. The types only fix the integer that stands for each named case
 * when a message holding it is serialized or read back. Because stored or sent data keeps those
 * integers, the numbers must stay stable, since renumbering a member changes what existing
 * payloads decode to.
 */
using global::System.Collections.Generic;
namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Zero is NA, which is also the value of an unset C# field of this type. A default
    /// ResourceType therefore reads as NA rather than as a real resource.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ResourceType")]
    public enum ResourceType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NA", Value=0)]
      NA = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Platinum", Value=1)]
      Platinum = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Premium", Value=2)]
      Premium = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Stones", Value=3)]
      Stones = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Honour", Value=4)]
      Honour = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Gold", Value=5)]
      Gold = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Onyx", Value=6)]
      Onyx = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ContestPoints", Value=7)]
      ContestPoints = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Morale", Value=8)]
      Morale = 8,
            
      /// <summary>
      /// The numbering jumps from 8 to 10 here, so 9 names no member and a 9 cast to this type
      /// matches no case. A new member needs a number that no existing one uses, such as 14 after
      /// Spark.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PlayerXp", Value=10)]
      PlayerXp = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Custom", Value=11)]
      Custom = 11,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Alloy", Value=12)]
      Alloy = 12,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Spark", Value=13)]
      Spark = 13
    }
  
    /// <summary>
    /// UnknownRewardSourceType is 0, so a RewardSourceType field left at its C# default reads as
    /// unknown. The named sources then run without gaps from 1 to 16.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RewardSourceType")]
    public enum RewardSourceType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"UnknownRewardSourceType", Value=0)]
      UnknownRewardSourceType = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Chest", Value=1)]
      Chest = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"IAP", Value=2)]
      IAP = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Admin", Value=3)]
      Admin = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AllianceWarReward", Value=4)]
      AllianceWarReward = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PersonalTournamentReward", Value=5)]
      PersonalTournamentReward = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"KingdomLeagueReward", Value=6)]
      KingdomLeagueReward = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"EliteModeReward", Value=7)]
      EliteModeReward = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CampaignReward", Value=8)]
      CampaignReward = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Quest", Value=9)]
      Quest = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AllianceProjectDonation", Value=10)]
      AllianceProjectDonation = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TroopDonation", Value=11)]
      TroopDonation = 11,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PromoCode", Value=12)]
      PromoCode = 12,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SrcBuildingUpgrade", Value=13)]
      SrcBuildingUpgrade = 13,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SrcTroopUpgrade", Value=14)]
      SrcTroopUpgrade = 14,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SrcTroopUnlock", Value=15)]
      SrcTroopUnlock = 15,
            
      [global::ProtoBuf.ProtoEnum(Name=@"SrcDispatchMission", Value=16)]
      SrcDispatchMission = 16
    }
  
    /// <summary>
    /// NoScreenShake at 0 is the default of an unset field. Values 2 to 4 name low, mid and high in
    /// rising order, and AutoShake at 1 sits outside that order.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ScreenShakeScale")]
    public enum ScreenShakeScale
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoScreenShake", Value=0)]
      NoScreenShake = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AutoShake", Value=1)]
      AutoShake = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LowShake", Value=2)]
      LowShake = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"MidShake", Value=3)]
      MidShake = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HighShake", Value=4)]
      HighShake = 4
    }
  
    /// <summary>
    /// AtkNone to AtkHigh take 0 to 3 in rising order, so comparing these values as integers ranks
    /// them in the same order as their names.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"TroopOnTroopAttackType")]
    public enum TroopOnTroopAttackType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"AtkNone", Value=0)]
      AtkNone = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AtkLow", Value=1)]
      AtkLow = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AtkMedium", Value=2)]
      AtkMedium = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AtkHigh", Value=3)]
      AtkHigh = 3,
            
      /// <summary>
      /// The four TroopOnTroopAttackTypeUnused members hold values 4 to 7. A new attack type added
      /// here needs 8 or above, or it would share a number with one of them and both names would
      /// read back as the same value.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"TroopOnTroopAttackTypeUnused1", Value=4)]
      TroopOnTroopAttackTypeUnused1 = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TroopOnTroopAttackTypeUnused2", Value=5)]
      TroopOnTroopAttackTypeUnused2 = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TroopOnTroopAttackTypeUnused3", Value=6)]
      TroopOnTroopAttackTypeUnused3 = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TroopOnTroopAttackTypeUnused4", Value=7)]
      TroopOnTroopAttackTypeUnused4 = 7
    }
  
    /// <summary>
    /// NoType at 0 is the default of an unset VFXNodeType field. The other members run from 1 to 9
    /// with no gaps.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"VFXNodeType")]
    public enum VFXNodeType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoType", Value=0)]
      NoType = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ProjectileSpawn", Value=1)]
      ProjectileSpawn = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"VehicleTrail", Value=2)]
      VehicleTrail = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TroopWalk", Value=3)]
      TroopWalk = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TroopMelee", Value=4)]
      TroopMelee = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"VehicleRam", Value=5)]
      VehicleRam = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ImpactPhysical", Value=6)]
      ImpactPhysical = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ImpactLaser", Value=7)]
      ImpactLaser = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Damage", Value=8)]
      Damage = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TroopSpawn", Value=9)]
      TroopSpawn = 9
    }
  
    /// <summary>
    /// Init is 0, so an unset WorldGameEventType reads as Init rather than as either battle state.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"WorldGameEventType")]
    public enum WorldGameEventType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Init", Value=0)]
      Init = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BattleInProgress", Value=1)]
      BattleInProgress = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BattleFinished", Value=2)]
      BattleFinished = 2
    }
  
    /// <summary>
    /// UnknownWorldType at 0 is the value an unset WorldType field holds.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"WorldType")]
    public enum WorldType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"UnknownWorldType", Value=0)]
      UnknownWorldType = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CanvasWorldType", Value=1)]
      CanvasWorldType = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BattleWorldType", Value=2)]
      BattleWorldType = 2,
            
      /// <summary>
      /// The numbering skips 3, going from BattleWorldType at 2 to ReplayWorldType at 4, so a
      /// stored 3 matches no member of this enum.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ReplayWorldType", Value=4)]
      ReplayWorldType = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"VisitWorldType", Value=5)]
      VisitWorldType = 5
    }
  
    /// <summary>
    /// Add is 0, so a WorldVariableMode field that is never set reads as Add, not as Set or Max.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"WorldVariableMode")]
    public enum WorldVariableMode
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Add", Value=0)]
      Add = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Set", Value=1)]
      Set = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Max", Value=2)]
      Max = 2
    }
    
}
