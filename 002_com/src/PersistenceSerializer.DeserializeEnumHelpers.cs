public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads an AdminReqRepType value from reader b and returns the result as object. The (object,
    /// ProtoReader) -&gt; object signature lets this helper be called the same way as the other
    /// helpers here without knowing the enum. A non-null a is unboxed, so it must hold a boxed
    /// AdminReqRepType; a value of another type throws InvalidCastException. A null a is replaced
    /// by default(AdminReqRepType), the zero value, whether or not the enum names a member 0.
    /// Overload resolution picks the Read overload from the static type of the first argument, so
    /// the cast is required in both branches.
    /// </summary>
    internal static object _1(object a, global::ProtoBuf.ProtoReader b)
    {
        // Casting to object first makes this a plain reference null check.
        if ((object) a != null) {
            return Read((com.torvinex.wolf.admin.AdminReqRepType) a, b);
        }
        return Read(default(com.torvinex.wolf.admin.AdminReqRepType), b);
    }
    
    /// <summary>
    /// Works like _1, but the current value is unboxed as AdminRespStatus, or AdminRespStatus 0 is
    /// used when a is null.
    /// </summary>
    internal static object _3(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.admin.AdminRespStatus) a, b);
        }
        // The null branch still passes a typed zero so the AdminRespStatus overload of Read is
        // chosen.
        return Read(default(com.torvinex.wolf.admin.AdminRespStatus), b);
    }
    
    /// <summary>
    /// Reads a NotificationType. A null a gives Read the value (NotificationType)0 as its starting
    /// value.
    /// </summary>
    internal static object _33(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.NotificationType) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.NotificationType), b);
    }
    
    /// <summary>
    /// Reads a PurchaseResult. A boxed value of any other enum passed as a fails at the unboxing
    /// cast before reader b is touched.
    /// </summary>
    internal static object _36(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.PurchaseResult) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.PurchaseResult), b);
    }
    
    /// <summary>
    /// Reads a ReportReason. When a is null, Read receives ReportReason's zero value instead.
    /// </summary>
    internal static object _37(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.ReportReason) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.ReportReason), b);
    }
    
    /// <summary>
    /// Reads a ReqRepType from the commands namespace, a different type from AdminReqRepType in _1.
    /// </summary>
    internal static object _100(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            // Here the Read overload for commands.ReqRepType is called, not the admin one.
            return Read((com.torvinex.wolf.commands.ReqRepType) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.ReqRepType), b);
    }
    
    /// <summary>
    /// Reads the ApproveMembershipStatus enum nested in RespApproveMembership. A null a becomes
    /// that enum's zero value.
    /// </summary>
    internal static object _136(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.RespApproveMembership.ApproveMembershipStatus), b);
    }
    
    /// <summary>
    /// Reads RespChangeRole.ChangeStatus. A boxed ChangeStatus is unboxed and passed on, and null
    /// becomes ChangeStatus 0.
    /// </summary>
    internal static object _145(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.RespChangeRole.ChangeStatus) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.RespChangeRole.ChangeStatus), b);
    }
    
    /// <summary>
    /// Reads RespDonateTroop.DonateStatus. The same null-to-zero rule applies before Read is
    /// called.
    /// </summary>
    internal static object _158(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.RespDonateTroop.DonateStatus) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.RespDonateTroop.DonateStatus), b);
    }
    
    /// <summary>
    /// Reads RespKickMember.KickStatus. This nested enum is a separate type, so its own Read
    /// overload is selected.
    /// </summary>
    internal static object _177(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.RespKickMember.KickStatus) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.RespKickMember.KickStatus), b);
    }
    
    /// <summary>
    /// Reads RespRedeemPromoCode.RedeemPromoCodeResult. A null a is read as the zero value.
    /// </summary>
    internal static object _198(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult), b);
    }
    
    /// <summary>
    /// Reads RespRequestMembership.RequestMembershipStatus, using the same two-branch pattern as
    /// its neighbours.
    /// </summary>
    internal static object _203(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus), b);
    }
    
    /// <summary>
    /// Reads RespStatus. A null a is given to Read as (RespStatus)0.
    /// </summary>
    internal static object _221(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.RespStatus) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.RespStatus), b);
    }
    
    /// <summary>
    /// Reads SetNameResult. The result of Read is returned unchanged, typed as object.
    /// </summary>
    internal static object _240(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.SetNameResult) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.SetNameResult), b);
    }
    
    /// <summary>
    /// Reads StartStatus. A non-null a must be a boxed StartStatus or the unboxing cast throws.
    /// </summary>
    internal static object _243(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.StartStatus) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.StartStatus), b);
    }
    
    /// <summary>
    /// Reads StoreType. A null a is passed to Read as StoreType's zero value.
    /// </summary>
    internal static object _244(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.StoreType) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.StoreType), b);
    }
    
    /// <summary>
    /// Reads the Scope enum nested in SystemMessageTO. It is distinct from ChatTO.Scope, which _627
    /// handles.
    /// </summary>
    internal static object _246(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.commands.SystemMessageTO.Scope) a, b);
        }
        return Read(default(com.torvinex.wolf.commands.SystemMessageTO.Scope), b);
    }
    
    /// <summary>
    /// Reads AbilityTag from the config namespace. A null a is replaced by its zero value.
    /// </summary>
    internal static object _253(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.AbilityTag) a, b);
        }
        return Read(default(com.torvinex.wolf.config.AbilityTag), b);
    }
    
    /// <summary>
    /// Reads AbilityTargets. A null a is read as (AbilityTargets)0.
    /// </summary>
    internal static object _254(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.AbilityTargets) a, b);
        }
        return Read(default(com.torvinex.wolf.config.AbilityTargets), b);
    }
    
    /// <summary>
    /// Reads AllianceRoleKingdomRaidMode. The unboxing and null handling match every other helper
    /// here.
    /// </summary>
    internal static object _271(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.AllianceRoleKingdomRaidMode) a, b);
        }
        return Read(default(com.torvinex.wolf.config.AllianceRoleKingdomRaidMode), b);
    }
    
    /// <summary>
    /// Reads BattleDirectorStage. A null a reaches Read as stage value 0.
    /// </summary>
    internal static object _291(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.BattleDirectorStage) a, b);
        }
        return Read(default(com.torvinex.wolf.config.BattleDirectorStage), b);
    }
    
    /// <summary>
    /// Reads BattleDraggingState. When a is null, Read receives its zero value.
    /// </summary>
    internal static object _292(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.BattleDraggingState) a, b);
        }
        return Read(default(com.torvinex.wolf.config.BattleDraggingState), b);
    }
    
    /// <summary>
    /// Reads BattleType. A boxed BattleType is unboxed and handed to the matching Read overload.
    /// </summary>
    internal static object _294(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.BattleType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.BattleType), b);
    }
    
    /// <summary>
    /// Reads BooleanOrDontCare. A null a is treated as the member whose underlying value is 0, if
    /// one exists.
    /// </summary>
    internal static object _299(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.BooleanOrDontCare) a, b);
        }
        return Read(default(com.torvinex.wolf.config.BooleanOrDontCare), b);
    }
    
    /// <summary>
    /// Reads BuildingType. Passing the typed default keeps the BuildingType overload of Read in
    /// play when a is null.
    /// </summary>
    internal static object _312(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.BuildingType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.BuildingType), b);
    }
    
    /// <summary>
    /// Reads CampaignNodeType. A null a is given to Read as (CampaignNodeType)0.
    /// </summary>
    internal static object _318(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.CampaignNodeType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.CampaignNodeType), b);
    }
    
    /// <summary>
    /// Reads ChestFrequency. Same contract as the other helpers: unbox a non-null a, else use zero.
    /// </summary>
    internal static object _327(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.ChestFrequency) a, b);
        }
        return Read(default(com.torvinex.wolf.config.ChestFrequency), b);
    }
    
    /// <summary>
    /// Reads ContestStageType. A value of a different enum passed as a throws at the cast.
    /// </summary>
    internal static object _335(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.ContestStageType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.ContestStageType), b);
    }
    
    /// <summary>
    /// Reads ContestType, which is a separate enum from the ContestStageType in _335.
    /// </summary>
    internal static object _337(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.ContestType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.ContestType), b);
    }
    
    /// <summary>
    /// Reads DamageModifierDirection. A null a reaches Read as the zero value.
    /// </summary>
    internal static object _341(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.DamageModifierDirection) a, b);
        }
        return Read(default(com.torvinex.wolf.config.DamageModifierDirection), b);
    }
    
    /// <summary>
    /// Reads DevicePlatform. A null a is replaced by (DevicePlatform)0 before reading.
    /// </summary>
    internal static object _347(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.DevicePlatform) a, b);
        }
        return Read(default(com.torvinex.wolf.config.DevicePlatform), b);
    }
    
    /// <summary>
    /// Reads DialogChoice. Its zero value is used when a is null.
    /// </summary>
    internal static object _348(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.DialogChoice) a, b);
        }
        return Read(default(com.torvinex.wolf.config.DialogChoice), b);
    }
    
    /// <summary>
    /// Reads DispatchMissionSlotRange as an enum value, with the usual null-to-zero substitution.
    /// </summary>
    internal static object _355(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.DispatchMissionSlotRange) a, b);
        }
        return Read(default(com.torvinex.wolf.config.DispatchMissionSlotRange), b);
    }
    
    /// <summary>
    /// Reads EntityEventType. A boxed EntityEventType is unboxed; otherwise zero is used.
    /// </summary>
    internal static object _365(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.EntityEventType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.EntityEventType), b);
    }
    
    /// <summary>
    /// Reads EntityStatType. A null a goes to Read as (EntityStatType)0.
    /// </summary>
    internal static object _368(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.EntityStatType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.EntityStatType), b);
    }
    
    /// <summary>
    /// Reads HudType. The same unbox-or-default pattern is used here.
    /// </summary>
    internal static object _408(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.HudType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.HudType), b);
    }
    
    /// <summary>
    /// Reads LayoutEntityType. A null a gives Read the enum's zero value.
    /// </summary>
    internal static object _424(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.LayoutEntityType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.LayoutEntityType), b);
    }
    
    /// <summary>
    /// Reads LeaderboardType. Whatever Read produces is returned as object.
    /// </summary>
    internal static object _427(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.LeaderboardType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.LeaderboardType), b);
    }
    
    /// <summary>
    /// Reads NotificationGroup from config. It is a separate type from the
    /// commands.NotificationType in _33.
    /// </summary>
    internal static object _438(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.NotificationGroup) a, b);
        }
        return Read(default(com.torvinex.wolf.config.NotificationGroup), b);
    }
    
    /// <summary>
    /// Reads NotificationPref. A null a is replaced by zero.
    /// </summary>
    internal static object _440(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.NotificationPref) a, b);
        }
        return Read(default(com.torvinex.wolf.config.NotificationPref), b);
    }
    
    /// <summary>
    /// Reads PerkModifierType. A non-null a must be a boxed PerkModifierType.
    /// </summary>
    internal static object _446(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.PerkModifierType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.PerkModifierType), b);
    }
    
    /// <summary>
    /// Reads ProjectileType. A null a is read as (ProjectileType)0.
    /// </summary>
    internal static object _463(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.ProjectileType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.ProjectileType), b);
    }
    
    /// <summary>
    /// Reads QuestStates. A null a starts from the zero value, whatever member that may be.
    /// </summary>
    internal static object _468(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.QuestStates) a, b);
        }
        return Read(default(com.torvinex.wolf.config.QuestStates), b);
    }
    
    /// <summary>
    /// Reads RequirementOperator. Same null handling as its neighbours.
    /// </summary>
    internal static object _476(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.RequirementOperator) a, b);
        }
        return Read(default(com.torvinex.wolf.config.RequirementOperator), b);
    }
    
    /// <summary>
    /// Reads ResourceType. The typed default keeps the right Read overload selected.
    /// </summary>
    internal static object _487(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.ResourceType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.ResourceType), b);
    }
    
    /// <summary>
    /// Reads RewardSourceType. A null a reaches Read as zero.
    /// </summary>
    internal static object _489(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.RewardSourceType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.RewardSourceType), b);
    }
    
    /// <summary>
    /// Reads ScreenShakeScale. An unboxed current value or zero is passed on.
    /// </summary>
    internal static object _492(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.ScreenShakeScale) a, b);
        }
        return Read(default(com.torvinex.wolf.config.ScreenShakeScale), b);
    }
    
    /// <summary>
    /// Reads TroopOnTroopAttackType. A null a becomes its zero value.
    /// </summary>
    internal static object _544(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.TroopOnTroopAttackType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.TroopOnTroopAttackType), b);
    }
    
    /// <summary>
    /// Reads VFXNodeType. The cast requires a to hold this exact enum.
    /// </summary>
    internal static object _571(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.VFXNodeType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.VFXNodeType), b);
    }
    
    /// <summary>
    /// Reads WorldGameEventType. A null a is given to Read as (WorldGameEventType)0.
    /// </summary>
    internal static object _590(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.WorldGameEventType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.WorldGameEventType), b);
    }
    
    /// <summary>
    /// Reads WorldType. A null a falls back to the zero value.
    /// </summary>
    internal static object _596(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.WorldType) a, b);
        }
        return Read(default(com.torvinex.wolf.config.WorldType), b);
    }
    
    /// <summary>
    /// Reads WorldVariableMode. This is the last config-namespace enum handled in this group.
    /// </summary>
    internal static object _598(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.config.WorldVariableMode) a, b);
        }
        return Read(default(com.torvinex.wolf.config.WorldVariableMode), b);
    }
    
    /// <summary>
    /// Reads AdsIdType from the model namespace, with the usual null-to-zero rule.
    /// </summary>
    internal static object _607(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.model.AdsIdType) a, b);
        }
        return Read(default(com.torvinex.wolf.model.AdsIdType), b);
    }
    
    /// <summary>
    /// Reads AllianceMembershipRequestTO.AllianceMembershipStatus. A null a becomes that nested
    /// enum's zero value.
    /// </summary>
    internal static object _610(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus) a, b);
        }
        return Read(default(com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus), b);
    }
    
    /// <summary>
    /// Reads AllianceTO.AllianceType. A boxed AllianceType is unboxed; otherwise zero is used.
    /// </summary>
    internal static object _616(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.model.AllianceTO.AllianceType) a, b);
        }
        return Read(default(com.torvinex.wolf.model.AllianceTO.AllianceType), b);
    }
    
    /// <summary>
    /// Reads ChatTO.Scope, which needs its own overload because it differs from
    /// SystemMessageTO.Scope.
    /// </summary>
    internal static object _627(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.model.ChatTO.Scope) a, b);
        }
        return Read(default(com.torvinex.wolf.model.ChatTO.Scope), b);
    }
    
    /// <summary>
    /// Reads LogLevel. A null a reaches Read as (LogLevel)0.
    /// </summary>
    internal static object _646(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.model.LogLevel) a, b);
        }
        return Read(default(com.torvinex.wolf.model.LogLevel), b);
    }
    
    /// <summary>
    /// Reads the Type enum nested in PlayerInputTO. A null a is replaced by its zero value.
    /// </summary>
    internal static object _657(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.model.PlayerInputTO.Type) a, b);
        }
        return Read(default(com.torvinex.wolf.model.PlayerInputTO.Type), b);
    }
    
    /// <summary>
    /// Reads RaidableBuildingTO.RaidableBuildingType. It uses the same unbox-or-zero pattern.
    /// </summary>
    internal static object _666(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType) a, b);
        }
        return Read(default(com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType), b);
    }
    
    /// <summary>
    /// Reads TimelineStatusTO.Status. A null a gives Read the zero value.
    /// </summary>
    internal static object _679(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.model.TimelineStatusTO.Status) a, b);
        }
        return Read(default(com.torvinex.wolf.model.TimelineStatusTO.Status), b);
    }
    
    /// <summary>
    /// Reads VerificationType. A mismatched boxed type passed as a throws at the unboxing cast.
    /// </summary>
    internal static object _686(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.model.VerificationType) a, b);
        }
        return Read(default(com.torvinex.wolf.model.VerificationType), b);
    }
    
    /// <summary>
    /// Reads WarNodeState. A null a starts Read from zero.
    /// </summary>
    internal static object _690(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.model.WarNodeState) a, b);
        }
        return Read(default(com.torvinex.wolf.model.WarNodeState), b);
    }
    
    /// <summary>
    /// Reads NewsFeedStoryStatus from the newsconfig namespace. A null a becomes zero.
    /// </summary>
    internal static object _699(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.newsconfig.NewsFeedStoryStatus) a, b);
        }
        return Read(default(com.torvinex.wolf.newsconfig.NewsFeedStoryStatus), b);
    }
    
    /// <summary>
    /// Reads MatchMakingType from serverconfig. A null a reaches Read as (MatchMakingType)0.
    /// </summary>
    internal static object _723(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.serverconfig.MatchMakingType) a, b);
        }
        return Read(default(com.torvinex.wolf.serverconfig.MatchMakingType), b);
    }
    
    /// <summary>
    /// Reads ValidatorReqRepType, a third request/reply enum separate from the ones in _1 and _100.
    /// A null a becomes zero.
    /// </summary>
    internal static object _738(object a, global::ProtoBuf.ProtoReader b)
    {
        if ((object) a != null) {
            return Read((com.torvinex.wolf.validator.ValidatorReqRepType) a, b);
        }
        return Read(default(com.torvinex.wolf.validator.ValidatorReqRepType), b);
    }
}
