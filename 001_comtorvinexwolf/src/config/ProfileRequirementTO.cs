/*
 * Protocol-buffer message with three optional BooleanOrDontCare enum fields, hasName, hasFlag and
 * hasAlliance, in fields 1 to 3.
 */
using System;
namespace com.torvinex.wolf.config {
	[Serializable, ProtoBuf.ProtoContract(Name=@"ProfileRequirementTO")]
	public class ProfileRequirementTO : ProtoBuf.IExtensible {
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Each field starts at False, matching its DefaultValue, so an absent field reads back as
		/// False and a False field is omitted when writing; any other value must be written
		/// explicitly.
		/// </summary>
		private BooleanOrDontCare _hasName = BooleanOrDontCare.False;
		private BooleanOrDontCare _hasFlag = BooleanOrDontCare.False;
		private BooleanOrDontCare _hasAlliance = BooleanOrDontCare.False;
		public ProfileRequirementTO() {}
		/// <summary>
		/// TwosComplement writes the enum's underlying integer as a plain varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(BooleanOrDontCare.False)]
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hasName", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public BooleanOrDontCare hasName {
			get { return _hasName; }
			set { _hasName = value; }
		}
		[global::System.ComponentModel.DefaultValue(BooleanOrDontCare.False)]
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hasFlag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public BooleanOrDontCare hasFlag {
			get { return _hasFlag; }
			set { _hasFlag = value; }
		}
		[global::System.ComponentModel.DefaultValue(BooleanOrDontCare.False)]
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hasAlliance", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public BooleanOrDontCare hasAlliance {
			get { return _hasAlliance; }
			set { _hasAlliance = value; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
