/*
 * Protobuf-net contract with a single contest id at tag 1, used for allianceWarConfig.
 */
using System;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KingdomLeagueConfigTO")]
	public partial class KingdomLeagueConfigTO : global::ProtoBuf.IExtensible
	{
		private string _allianceWarConfig = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"allianceWarConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string allianceWarConfig
		{
			get { return _allianceWarConfig; }
			set { _allianceWarConfig = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;


		/// <summary>
		/// Keeps unknown fields for round trips.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } // end class 
} // end package
