/*
 * Protobuf-net message for a world event, holding eight optional nested messages under field
 * numbers 5 to 12, each naming one kind of event. Nothing here stops more than one from being set.
 * WorldEvent.CreateAndPopulate picks the first non-null one in its own check order to decide the
 * wrapper type, and a message with none becomes a plain WorldEvent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldEventTO")]
	public class WorldEventTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public WorldEventTO() {}
		
		/// <summary>
		/// Every sub-message field follows this pattern: null by default and marked as such, so it
		/// is written only when assigned and decodes as null when absent. The factory's null checks
		/// rely on this.
		/// </summary>
		private WorldGameEventTO _WorldGameEvent = null;
		/// <summary>
		/// Field numbers are the wire identity. Changing one makes previously encoded data decode
		/// into a different field, or be kept only as an unknown field in the extension object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"WorldGameEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WorldGameEventTO WorldGameEvent
		{
			get { return _WorldGameEvent; }
			set { _WorldGameEvent = value; }
		}
		private WorldEntityEventTO _WorldEntityEvent = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"WorldEntityEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WorldEntityEventTO WorldEntityEvent
		{
			get { return _WorldEntityEvent; }
			set { _WorldEntityEvent = value; }
		}
		private EvaluateContextEventTO _EvaluateContextEvent = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"EvaluateContextEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public EvaluateContextEventTO EvaluateContextEvent
		{
			get { return _EvaluateContextEvent; }
			set { _EvaluateContextEvent = value; }
		}
		private WorldDeployEventTO _WorldDeployEvent = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"WorldDeployEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WorldDeployEventTO WorldDeployEvent
		{
			get { return _WorldDeployEvent; }
			set { _WorldDeployEvent = value; }
		}
		private WorldManaChangeEventTO _WorldManaChangeEvent = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"WorldManaChangeEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WorldManaChangeEventTO WorldManaChangeEvent
		{
			get { return _WorldManaChangeEvent; }
			set { _WorldManaChangeEvent = value; }
		}
		private WorldBuildingCompleteEventTO _WorldBuildingCompleteEvent = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"WorldBuildingCompleteEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WorldBuildingCompleteEventTO WorldBuildingCompleteEvent
		{
			get { return _WorldBuildingCompleteEvent; }
			set { _WorldBuildingCompleteEvent = value; }
		}
		private WorldTickEventTO _WorldTickEvent = null;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"WorldTickEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WorldTickEventTO WorldTickEvent
		{
			get { return _WorldTickEvent; }
			set { _WorldTickEvent = value; }
		}
		/// <summary>
		/// The factory checks this field last, so it selects WorldBackFromBattleEvent only when no
		/// earlier sub-message is set.
		/// </summary>
		private WorldBackFromBattleEventTO _WorldBackFromBattleEvent = null;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"WorldBackFromBattleEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WorldBackFromBattleEventTO WorldBackFromBattleEvent
		{
			get { return _WorldBackFromBattleEvent; }
			set { _WorldBackFromBattleEvent = value; }
		}
		/// <summary>
		/// Unrecognized field numbers met while decoding are stored here, so they can be written
		/// back out unchanged.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
