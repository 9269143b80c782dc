/*
 * Protobuf-net message for a building selector: an upgrade path id, an optional level range, two
 * BooleanOrDontCare flags and a tag. Both flags default to BooleanOrDontCare.False, so a message
 * that omits them decodes as False. Values equal to the declared defaults are not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuildingSelectorTO")]
	public class BuildingSelectorTO : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;

		
		/// <summary>
		/// An empty id is the default and is omitted when written.
		/// </summary>
		private string _upgradePath = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"upgradePath", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string upgradePath {
			get { return _upgradePath; }
			set { _upgradePath = value; }
		}
		/// <summary>
		/// Null means no level range, and BuildingSelector then builds no IntRange.
		/// </summary>
		private IntRangeTO _levelRange = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"levelRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IntRangeTO levelRange {
			get { return _levelRange; }
			set { _levelRange = value; }
		}
		private BooleanOrDontCare _underConstruction = BooleanOrDontCare.False;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"underConstruction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(BooleanOrDontCare.False)]
		public BooleanOrDontCare underConstruction {
			get { return _underConstruction; }
			set { _underConstruction = value; }
		}
		private BooleanOrDontCare _readyToFinish = BooleanOrDontCare.False;
		/// <summary>
		/// Tag 5 is declared before tag 4 (tag). The order in the code has no effect on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"readyToFinish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(BooleanOrDontCare.False)]
		public BooleanOrDontCare readyToFinish {
			get { return _readyToFinish; }
			set { _readyToFinish = value; }
		}
		private string _tag = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string tag {
			get { return _tag; }
			set { _tag = value; }
		}
		/// <summary>
		/// Holds unknown tags so they are preserved on re-encoding.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

  
}
