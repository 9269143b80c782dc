/*
 * Protobuf-net contract holding the two enum values of the battle context, under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InBattleContextTO")]
	public partial class InBattleContextTO : global::ProtoBuf.IExtensible
	{
		private BattleDirectorStage _inBattleStage = BattleDirectorStage.NotStarted;
		/// <summary>
		/// Enums are written as plain varints. NotStarted is both the initial value and the
		/// declared default, so it is left off the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inBattleStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(BattleDirectorStage.NotStarted)]
		public BattleDirectorStage inBattleStage
		{
			get { return _inBattleStage; }
			set { _inBattleStage = value; }
		}
		/// <summary>
		/// AnyDraggingState is the default, so a context without tag 2 reads as that state.
		/// </summary>
		private BattleDraggingState _draggingDeploy = BattleDraggingState.AnyDraggingState;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"draggingDeploy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(BattleDraggingState.AnyDraggingState)]
		public BattleDraggingState draggingDeploy
		{
			get { return _draggingDeploy; }
			set { _draggingDeploy = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;


		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
