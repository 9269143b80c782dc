/*
 * Declares the action contract: optional nested-message properties, one per action kind, numbered
 * from 10 to 54 with gaps, plus string pairs at field 1000 and an extension store for other
 * fields. Each property is null until assigned. PersistenceSerializer writes each non-null
 * property as a nested message under the number declared here, and the class puts no limit on how
 * many actions are set at once.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace com.torvinex.wolf.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseActionTO")]
    public partial class BaseActionTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field numbers start at 10. Each must equal the header the writer uses for its property
        /// (10 here), since both describe the same wire field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"HighlightUiAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HighlightUiActionTO HighlightUiAction { get; set; }

        /// <summary>
        /// DefaultValue(null) matches the auto-property's initial value. A null action is left out
        /// of the output rather than written as an empty message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"HighlightBuildingAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HighlightBuildingActionTO HighlightBuildingAction { get; set; }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"PromptAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PromptActionTO PromptAction { get; set; }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"SetSwitchAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SetSwitchActionTO SetSwitchAction { get; set; }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"GotoHomeworldAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GotoHomeworldActionTO GotoHomeworldAction { get; set; }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"GotoCampaignAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GotoCampaignActionTO GotoCampaignAction { get; set; }

        /// <summary>
        /// Field 16 is the first number whose key, (16 &lt;&lt; 3) | 2 = 130, needs two bytes on
        /// the wire; fields 10 to 15 need one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"SetHudAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SetHudActionTO SetHudAction { get; set; }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"WorldAbilityAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WorldAbilityActionTO WorldAbilityAction { get; set; }

        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"WorldVariableAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WorldVariableActionTO WorldVariableAction { get; set; }

        /// <summary>
        /// WorldWaitAction (19) is a separate member from WaitAction (31) further down; both can be
        /// set, and both are written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"WorldWaitAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WorldWaitActionTO WorldWaitAction { get; set; }

        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"WorldPauseAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WorldPauseActionTO WorldPauseAction { get; set; }

        /// <summary>
        /// PanCameraAction, LockCameraAction and ShakeCameraAction take fields 21 to 23, while
        /// ZoomCameraAction sits apart at 29.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"PanCameraAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PanCameraActionTO PanCameraAction { get; set; }

        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"LockCameraAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LockCameraActionTO LockCameraAction { get; set; }

        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"ShakeCameraAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShakeCameraActionTO ShakeCameraAction { get; set; }

        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"HighlightWorldAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HighlightWorldActionTO HighlightWorldAction { get; set; }

        /// <summary>
        /// Each property holds its own object type, and the writer picks the Write overload by that
        /// type. Changing a property's type therefore needs a matching overload for the new type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"OpenDialogAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public OpenDialogActionTO OpenDialogAction { get; set; }

        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"WorldGameEventAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WorldGameEventActionTO WorldGameEventAction { get; set; }

        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"AddUiPrefabAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AddUiPrefabActionTO AddUiPrefabAction { get; set; }

        /// <summary>
        /// This member and its type lack the Action suffix, yet it takes field 28 in the same
        /// numbered run.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"SetDeployZone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SetDeployZoneTO SetDeployZone { get; set; }

        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"ZoomCameraAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ZoomCameraActionTO ZoomCameraAction { get; set; }

        /// <summary>
        /// No member uses 30. Giving a new member that number also needs a matching block in the
        /// writer, which goes straight from 29 to 31.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"WaitAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WaitActionTO WaitAction { get; set; }

        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"InvalidateContextAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public InvalidateContextActionTO InvalidateContextAction { get; set; }

        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"RemoveUiPrefabAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RemoveUiPrefabActionTO RemoveUiPrefabAction { get; set; }

        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"ActivateUiAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivateUiActionTO ActivateUiAction { get; set; }

        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"ManaAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ManaActionTO ManaAction { get; set; }

        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"CloseDialogAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CloseDialogActionTO CloseDialogAction { get; set; }

        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"ShowNewsFeedStoryAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShowNewsFeedStoryActionTO ShowNewsFeedStoryAction { get; set; }

        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"GotoShopAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GotoShopActionTO GotoShopAction { get; set; }

        /// <summary>
        /// Like every action here, this one is optional (IsRequired = false): leaving it null is
        /// valid and writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"AnalyticAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AnalyticActionTO AnalyticAction { get; set; }

        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"DemonstrateDragAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DemonstrateDragActionTO DemonstrateDragAction { get; set; }

        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"GotoWorldMapAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GotoWorldMapActionTO GotoWorldMapAction { get; set; }

        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"UseBoostAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UseBoostActionTO UseBoostAction { get; set; }

        /// <summary>
        /// 43 is unused between UseBoostAction and this member, which takes 44.
        /// </summary>
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = @"WorldBattleParamsAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WorldBattleParamsActionTO WorldBattleParamsAction { get; set; }

        /// <summary>
        /// 45 is unused as well; RandomNameAction takes 46.
        /// </summary>
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name = @"RandomNameAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RandomNameActionTO RandomNameAction { get; set; }

        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name = @"EndBattleAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public EndBattleActionTO EndBattleAction { get; set; }

        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name = @"AskForPushPermissionAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AskForPushPermissionActionTO AskForPushPermissionAction { get; set; }

        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name = @"GotoURLAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GotoURLActionTO GotoURLAction { get; set; }

        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name = @"StoreDirectionAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StoreDirectionActionTO StoreDirectionAction { get; set; }

        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name = @"FakeBattleTimeAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public FakeBattleTimeActionTO FakeBattleTimeAction { get; set; }

        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name = @"ShowReplayAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShowReplayActionTO ShowReplayAction { get; set; }

        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name = @"SpawnCanvasEnvironmentalVfxAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SpawnCanvasEnvironmentalVfxActionTO SpawnCanvasEnvironmentalVfxAction { get; set; }

        /// <summary>
        /// Field 54 is the highest action number. Any new member needs a number that no member here
        /// uses, and 1000 is already taken by extensions.
        /// </summary>
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name = @"DialogueAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DialogueActionTO DialogueAction { get; set; }

        /// <summary>
        /// Readonly and getter-only, so the list object lives as long as the instance and is filled
        /// only by adding to it. It occupies field 1000, well above every action number.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        [global::ProtoBuf.ProtoMember(1000, DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StringKeyStringValuePairTO> extensions { get { return _extensions; } }

        /// <summary>
        /// Gives protobuf-net the store for fields that no member declares. With createIfMissing
        /// false it returns whatever is held, which is null while nothing has been stored; the
        /// writer's AppendExtensionData reads from this store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionData, createIfMissing); }

        /// <summary>
        /// Null until the first undeclared field is stored; within this class only
        /// GetExtensionObject touches it.
        /// </summary>
        private global::ProtoBuf.IExtension _extensionData;
    }
}
