/*
 * Protobuf-net message for an entity selector: optional entityId and templateId strings under tags
 * 1 and 2, and an optional nested BuildingSelectorTO under tag 5.
 */
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	[global::ProtoBuf.ProtoContract(Name=@"EntitySelectorTO")]
	[Serializable]
	public class EntitySelectorTO : global::ProtoBuf.IExtensible
	{
		private string _entityId = "";
		private string _templateId = "";
		/// <summary>
		/// Starts null, matching DefaultValue(null), so an absent building field stays null after
		/// deserialization and a freshly built EntitySelector creates no BuildingSelector from it.
		/// </summary>
		private BuildingSelectorTO _building = null;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entityId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string entityId
		{
			get { return _entityId; }
			set { _entityId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string templateId
		{
			get { return _templateId; }
			set { _templateId = value; }
		}



		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public BuildingSelectorTO building
		{
			get { return _building; }
			set { _building = value; }
		}

		/// <summary>
		/// Holds unknown fields that protobuf-net reads, so they are written back on serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
