/*
 * Defines a protobuf-net message that holds one optional nested message for each kind of action,
 * each under its own field number. Every member is a reference type that starts as null, and with
 * IsRequired false a null member is left off the wire, so serialized data carries only the kinds
 * that were set. Deserialization builds the object with the parameterless constructor and then
 * fills only the properties whose field numbers appear in the data. Field numbers this class does
 * not declare go into the extension object rather than being dropped, so they survive a read
 * followed by a write.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	/// <summary>
	/// The contract Name gives the message name for schema output, but the wire format identifies
	/// fields only by number. Renaming the class or a property leaves stored data readable, while
	/// changing a field number does not. [Serializable] separately opts the type into .NET runtime
	/// serialization, which works on the fields and ignores these protobuf attributes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseActionTO")]
	public class BaseActionTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Deserialization creates instances through this constructor, so each action starts null
		/// and only the fields found in the data are assigned afterwards.
		/// </summary>
		public BaseActionTO() {}
		
		/// <summary>
		/// Nothing in this class makes the actions exclusive. Any number of the 42 fields may be
		/// set together, and assigning one never clears another, so code reading a BaseActionTO
		/// must choose which kind to act on when several are present.
		/// </summary>
		private ActivateUiActionTO _ActivateUiAction = null;
		/// <summary>
		/// Properties are declared in name order, but their numbers are in no order. Inserting a
		/// property alphabetically changes nothing on the wire; only its number matters, and that
		/// number must differ from every one already used here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"ActivateUiAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ActivateUiActionTO))]
		public ActivateUiActionTO ActivateUiAction
		{
			get { return _ActivateUiAction; }
			// Setting null removes the action from the next serialization, since a null member is
			// skipped.
			set { _ActivateUiAction = value; }
		}
		private AddUiPrefabActionTO _AddUiPrefabAction = null;
		/// <summary>
		/// DataFormat.Default on a class-typed member encodes the nested action as a
		/// length-delimited sub-message. An action object with nothing set inside it is still
		/// written as a key plus a zero length, and it reads back as a non-null object, so presence
		/// alone is kept.
		/// </summary>
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"AddUiPrefabAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(AddUiPrefabActionTO))]
		public AddUiPrefabActionTO AddUiPrefabAction
		{
			get { return _AddUiPrefabAction; }
			// The setter stores the reference as given rather than a copy, so later changes the
			// caller makes to that object show up when this message is serialized.
			set { _AddUiPrefabAction = value; }
		}
		private AnalyticActionTO _AnalyticAction = null;
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"AnalyticAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(AnalyticActionTO))]
		public AnalyticActionTO AnalyticAction
		{
			get { return _AnalyticAction; }
			set { _AnalyticAction = value; }
		}
		private AskForPushPermissionActionTO _AskForPushPermissionAction = null;
		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"AskForPushPermissionAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(AskForPushPermissionActionTO))]
		public AskForPushPermissionActionTO AskForPushPermissionAction
		{
			get { return _AskForPushPermissionAction; }
			set { _AskForPushPermissionAction = value; }
		}
		private CloseDialogActionTO _CloseDialogAction = null;
		/// <summary>
		/// The declared default is null, the same as the field initialiser. Data cannot tell apart
		/// an action that was never set from one explicitly set to null; both read back as null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"CloseDialogAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(CloseDialogActionTO))]
		public CloseDialogActionTO CloseDialogAction
		{
			get { return _CloseDialogAction; }
			set { _CloseDialogAction = value; }
		}
		private DemonstrateDragActionTO _DemonstrateDragAction = null;
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"DemonstrateDragAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(DemonstrateDragActionTO))]
		public DemonstrateDragActionTO DemonstrateDragAction
		{
			get { return _DemonstrateDragAction; }
			set { _DemonstrateDragAction = value; }
		}
		private DialogueActionTO _DialogueAction = null;
		/// <summary>
		/// 54 is the highest number in use, and between 10 and 54 only 30, 43 and 45 are unused. An
		/// added action can take one of those or a number from 55 up, provided no stored data
		/// already uses it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"DialogueAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(DialogueActionTO))]
		public DialogueActionTO DialogueAction
		{
			get { return _DialogueAction; }
			set { _DialogueAction = value; }
		}
		private EndBattleActionTO _EndBattleAction = null;
		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"EndBattleAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(EndBattleActionTO))]
		public EndBattleActionTO EndBattleAction
		{
			get { return _EndBattleAction; }
			set { _EndBattleAction = value; }
		}
		private FakeBattleTimeActionTO _FakeBattleTimeAction = null;
		[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"FakeBattleTimeAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(FakeBattleTimeActionTO))]
		public FakeBattleTimeActionTO FakeBattleTimeAction
		{
			get { return _FakeBattleTimeAction; }
			set { _FakeBattleTimeAction = value; }
		}
		private GotoCampaignActionTO _GotoCampaignAction = null;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"GotoCampaignAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(GotoCampaignActionTO))]
		public GotoCampaignActionTO GotoCampaignAction
		{
			get { return _GotoCampaignAction; }
			set { _GotoCampaignAction = value; }
		}
		private GotoHomeworldActionTO _GotoHomeworldAction = null;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"GotoHomeworldAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(GotoHomeworldActionTO))]
		public GotoHomeworldActionTO GotoHomeworldAction
		{
			get { return _GotoHomeworldAction; }
			set { _GotoHomeworldAction = value; }
		}

		private GotoShopActionTO _GotoShopAction = null;
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"GotoShopAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(GotoShopActionTO))]
		public GotoShopActionTO GotoShopAction
		{
			get { return _GotoShopAction; }
			set { _GotoShopAction = value; }
		}
		private GotoURLActionTO _GotoURLAction = null;
		[global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"GotoURLAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(GotoURLActionTO))]
		public GotoURLActionTO GotoURLAction
		{
			get { return _GotoURLAction; }
			set { _GotoURLAction = value; }
		}
		private GotoWorldMapActionTO _GotoWorldMapAction = null;
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"GotoWorldMapAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(GotoWorldMapActionTO))]
		public GotoWorldMapActionTO GotoWorldMapAction
		{
			get { return _GotoWorldMapAction; }
			set { _GotoWorldMapAction = value; }
		}
		private HighlightBuildingActionTO _HighlightBuildingAction = null;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"HighlightBuildingAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(HighlightBuildingActionTO))]
		public HighlightBuildingActionTO HighlightBuildingAction
		{
			get { return _HighlightBuildingAction; }
			set { _HighlightBuildingAction = value; }
		}
		private HighlightUiActionTO _HighlightUiAction = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"HighlightUiAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(HighlightUiActionTO))]
		public HighlightUiActionTO HighlightUiAction
		{
			get { return _HighlightUiAction; }
			set { _HighlightUiAction = value; }
		}
		private HighlightWorldActionTO _HighlightWorldAction = null;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"HighlightWorldAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(HighlightWorldActionTO))]
		public HighlightWorldActionTO HighlightWorldAction
		{
			get { return _HighlightWorldAction; }
			set { _HighlightWorldAction = value; }
		}
		private InvalidateContextActionTO _InvalidateContextAction = null;
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"InvalidateContextAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(InvalidateContextActionTO))]
		public InvalidateContextActionTO InvalidateContextAction
		{
			get { return _InvalidateContextAction; }
			set { _InvalidateContextAction = value; }
		}
		private LockCameraActionTO _LockCameraAction = null;
		/// <summary>
		/// LockCameraAction at 22 sits with PanCameraAction at 21 and ShakeCameraAction at 23,
		/// while ZoomCameraAction is at 29. Related actions do not occupy a contiguous block of
		/// numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"LockCameraAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(LockCameraActionTO))]
		public LockCameraActionTO LockCameraAction
		{
			get { return _LockCameraAction; }
			set { _LockCameraAction = value; }
		}
		private ManaActionTO _ManaAction = null;
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"ManaAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ManaActionTO))]
		public ManaActionTO ManaAction
		{
			get { return _ManaAction; }
			set { _ManaAction = value; }
		}
		private OpenDialogActionTO _OpenDialogAction = null;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"OpenDialogAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(OpenDialogActionTO))]
		public OpenDialogActionTO OpenDialogAction
		{
			get { return _OpenDialogAction; }
			set { _OpenDialogAction = value; }
		}
		private PanCameraActionTO _PanCameraAction = null;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"PanCameraAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PanCameraActionTO))]
		public PanCameraActionTO PanCameraAction
		{
			get { return _PanCameraAction; }
			set { _PanCameraAction = value; }
		}
		private PromptActionTO _PromptAction = null;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"PromptAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(PromptActionTO))]
		public PromptActionTO PromptAction
		{
			get { return _PromptAction; }
			set { _PromptAction = value; }
		}
		private RandomNameActionTO _RandomNameAction = null;
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"RandomNameAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(RandomNameActionTO))]
		public RandomNameActionTO RandomNameAction
		{
			get { return _RandomNameAction; }
			set { _RandomNameAction = value; }
		}
		private RemoveUiPrefabActionTO _RemoveUiPrefabAction = null;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"RemoveUiPrefabAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(RemoveUiPrefabActionTO))]
		public RemoveUiPrefabActionTO RemoveUiPrefabAction
		{
			get { return _RemoveUiPrefabAction; }
			set { _RemoveUiPrefabAction = value; }
		}
		private SetDeployZoneTO _SetDeployZone = null;
		/// <summary>
		/// Unlike the other members, this name has no Action suffix, in both the property and the
		/// contract Name. Only number 28 is used on the wire, so the name difference has no effect
		/// there.
		/// </summary>
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"SetDeployZone", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(SetDeployZoneTO))]
		public SetDeployZoneTO SetDeployZone
		{
			get { return _SetDeployZone; }
			set { _SetDeployZone = value; }
		}
		private SetHudActionTO _SetHudAction = null;
		/// <summary>
		/// Field 16 is the first here that needs a two-byte key. The key is the number times 8 plus
		/// wire type 2, so 15 gives 122, which fits in one varint byte, while 16 gives 130, which
		/// does not. Each field from 16 upward costs one extra byte when present.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"SetHudAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(SetHudActionTO))]
		public SetHudActionTO SetHudAction
		{
			get { return _SetHudAction; }
			set { _SetHudAction = value; }
		}
		private SetSwitchActionTO _SetSwitchAction = null;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"SetSwitchAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(SetSwitchActionTO))]
		public SetSwitchActionTO SetSwitchAction
		{
			get { return _SetSwitchAction; }
			set { _SetSwitchAction = value; }
		}
		private ShakeCameraActionTO _ShakeCameraAction = null;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"ShakeCameraAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ShakeCameraActionTO))]
		public ShakeCameraActionTO ShakeCameraAction
		{
			get { return _ShakeCameraAction; }
			set { _ShakeCameraAction = value; }
		}
		private ShowNewsFeedStoryActionTO _ShowNewsFeedStoryAction = null;
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"ShowNewsFeedStoryAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ShowNewsFeedStoryActionTO))]
		public ShowNewsFeedStoryActionTO ShowNewsFeedStoryAction
		{
			get { return _ShowNewsFeedStoryAction; }
			set { _ShowNewsFeedStoryAction = value; }
		}
		private ShowReplayActionTO _ShowReplayAction = null;
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"ShowReplayAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ShowReplayActionTO))]
		public ShowReplayActionTO ShowReplayAction
		{
			get { return _ShowReplayAction; }
			set { _ShowReplayAction = value; }
		}
		private SpawnCanvasEnvironmentalVfxActionTO _SpawnCanvasEnvironmentalVfxAction = null;
		[global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"SpawnCanvasEnvironmentalVfxAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(SpawnCanvasEnvironmentalVfxActionTO))]
		public SpawnCanvasEnvironmentalVfxActionTO SpawnCanvasEnvironmentalVfxAction
		{
			get { return _SpawnCanvasEnvironmentalVfxAction; }
			set { _SpawnCanvasEnvironmentalVfxAction = value; }
		}
		private StoreDirectionActionTO _StoreDirectionAction = null;
		[global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"StoreDirectionAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(StoreDirectionActionTO))]
		public StoreDirectionActionTO StoreDirectionAction
		{
			get { return _StoreDirectionAction; }
			set { _StoreDirectionAction = value; }
		}
		private UseBoostActionTO _UseBoostAction = null;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"UseBoostAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(UseBoostActionTO))]
		public UseBoostActionTO UseBoostAction
		{
			get { return _UseBoostAction; }
			set { _UseBoostAction = value; }
		}
		private WaitActionTO _WaitAction = null;
		/// <summary>
		/// WaitAction at 31 and WorldWaitAction at 19 are separate fields with separate types. Data
		/// written under one number never fills the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"WaitAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(WaitActionTO))]
		public WaitActionTO WaitAction
		{
			get { return _WaitAction; }
			set { _WaitAction = value; }
		}
		private WorldAbilityActionTO _WorldAbilityAction = null;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"WorldAbilityAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(WorldAbilityActionTO))]
		public WorldAbilityActionTO WorldAbilityAction
		{
			get { return _WorldAbilityAction; }
			set { _WorldAbilityAction = value; }
		}
		private WorldBattleParamsActionTO _WorldBattleParamsAction = null;
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"WorldBattleParamsAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(WorldBattleParamsActionTO))]
		public WorldBattleParamsActionTO WorldBattleParamsAction
		{
			get { return _WorldBattleParamsAction; }
			set { _WorldBattleParamsAction = value; }
		}
		private WorldGameEventActionTO _WorldGameEventAction = null;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"WorldGameEventAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(WorldGameEventActionTO))]
		public WorldGameEventActionTO WorldGameEventAction
		{
			get { return _WorldGameEventAction; }
			set { _WorldGameEventAction = value; }
		}
		private WorldPauseActionTO _WorldPauseAction = null;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"WorldPauseAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(WorldPauseActionTO))]
		public WorldPauseActionTO WorldPauseAction
		{
			get { return _WorldPauseAction; }
			set { _WorldPauseAction = value; }
		}
		private WorldVariableActionTO _WorldVariableAction = null;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"WorldVariableAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(WorldVariableActionTO))]
		public WorldVariableActionTO WorldVariableAction
		{
			get { return _WorldVariableAction; }
			set { _WorldVariableAction = value; }
		}
		private WorldWaitActionTO _WorldWaitAction = null;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"WorldWaitAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(WorldWaitActionTO))]
		public WorldWaitActionTO WorldWaitAction
		{
			get { return _WorldWaitAction; }
			set { _WorldWaitAction = value; }
		}
		private ZoomCameraActionTO _ZoomCameraAction = null;
		/// <summary>
		/// Although it is declared last, ZoomCameraAction's number 29 falls in the middle of the
		/// range. Declaration position and field number are unrelated throughout this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"ZoomCameraAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(ZoomCameraActionTO))]
		public ZoomCameraActionTO ZoomCameraAction
		{
			get { return _ZoomCameraAction; }
			set { _ZoomCameraAction = value; }
		}
		/// <summary>
		/// Holds fields read from the wire whose numbers match none declared here. It stays null
		/// until protobuf-net asks for it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Passes the field by ref to Extensible.GetExtensionObject, which creates the store on
		/// demand when createIfMissing is true. Otherwise it returns whatever is already there,
		/// which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
