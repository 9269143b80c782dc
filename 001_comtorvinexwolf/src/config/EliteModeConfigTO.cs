/*
 * Holds four dialog asset ids as a protobuf-net message, with optional string fields under tags 1
 * to 4 that the ProtoBuf serializer reads and writes.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"EliteModeConfigTO")]
	[Serializable]
	public class EliteModeConfigTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The field initializers match the DefaultValue attributes below, because protobuf-net
		/// does not write a value equal to its declared default and leaves a missing field at its
		/// initializer when reading.
		/// </summary>
		private string _stageBegunDialog = "";
		private string _wonStageDialog = "";
		private string _lostStageDialog = "";
		private string _invitationDialog = "";

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stageBegunDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string stageBegunDialog
		{
			get { return _stageBegunDialog; }
			set { _stageBegunDialog = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wonStageDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string wonStageDialog
		{
			get { return _wonStageDialog; }
			set { _wonStageDialog = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lostStageDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string lostStageDialog
		{
			get { return _lostStageDialog; }
			set { _lostStageDialog = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"invitationDialog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string invitationDialog
		{
			get { return _invitationDialog; }
			set { _invitationDialog = value; }
		}
		/// <summary>
		/// Stores fields with unknown tags found during deserialization so they are written back
		/// out on serialization; GetExtensionObject creates the holder lazily when createIfMissing
		/// is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
