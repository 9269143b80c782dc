/*
 * Protobuf-net message describing a building's effect set. It holds an id, a baseplate sprite,
 * string asset and pool ids for construction, damage, death, destruction and repair, a
 * screen-shake setting, per-faction construction prefabs and free key/value extensions. String
 * fields default to empty and the shake to AutoShake, and values equal to those defaults are not
 * written. Tag numbers do not follow declaration order (construction is 16, extensions 15), and
 * the wire format depends only on the numbers, so they must stay fixed. BuildingFxGroup reads this
 * message and resolves the ids into assets.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config {

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuildingFxGroupTO")]
	public class BuildingFxGroupTO : global::ProtoBuf.IExtensible {
		private global::ProtoBuf.IExtension extensionObject;

		
		/// <summary>
		/// The empty string is the default and is omitted when serialized, so a missing id and an
		/// empty id decode the same.
		/// </summary>
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id {
			get { return _id; }
			set { _id = value; }
		}
		private string _baseplateSprite = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"baseplateSprite", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string baseplateSprite {
			get { return _baseplateSprite; }
			set { _baseplateSprite = value; }
		}
		/// <summary>
		/// Tag 16, the highest in this message. Each FactionPrefabTO is later wrapped by
		/// BuildingFxGroup.Populate into a FactionPrefab.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FactionPrefabTO> _construction = new global::System.Collections.Generic.List<FactionPrefabTO>();
		[global::ProtoBuf.ProtoMember(16, Name = @"construction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FactionPrefabTO> construction {
			get { return _construction; }
		}
  
		private string _onConstructed = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"onConstructed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string onConstructed {
			get { return _onConstructed; }
			set { _onConstructed = value; }
		}
		private string _onDamage = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"onDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string onDamage {
			get { return _onDamage; }
			set { _onDamage = value; }
		}
		/// <summary>
		/// Refers to a pool, not an asset. BuildingFxGroup resolves it with GetPoolById instead of
		/// GetUnityAssetById.
		/// </summary>
		private string _onDamagePool = "";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"onDamagePool", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string onDamagePool {
			get { return _onDamagePool; }
			set { _onDamagePool = value; }
		}
		private string _damagedLow = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"damagedLow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string damagedLow {
			get { return _damagedLow; }
			set { _damagedLow = value; }
		}
		private string _damagedHigh = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"damagedHigh", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string damagedHigh {
			get { return _damagedHigh; }
			set { _damagedHigh = value; }
		}
		private string _onDeath = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"onDeath", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string onDeath {
			get { return _onDeath; }
			set { _onDeath = value; }
		}
		private string _destroyed = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"destroyed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string destroyed {
			get { return _destroyed; }
			set { _destroyed = value; }
		}
		/// <summary>
		/// Enum sent as a varint. Both the initializer and DefaultValue are AutoShake, so a decoded
		/// message without tag 9 reads AutoShake, and AutoShake is never written.
		/// </summary>
		private ScreenShakeScale _destroyedShake = ScreenShakeScale.AutoShake;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"destroyedShake", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ScreenShakeScale.AutoShake)]
		public ScreenShakeScale destroyedShake {
			get { return _destroyedShake; }
			set { _destroyedShake = value; }
		}
		private string _repairing = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"repairing", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string repairing {
			get { return _repairing; }
			set { _repairing = value; }
		}
		/// <summary>
		/// Key/value pairs carried under tag 15. This list is separate from the IExtensible
		/// extension object, which holds only unrecognised tags.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(15, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
			get { return _extensions; }
		}
  
		/// <summary>
		/// Creates the store for unrecognised fields only when createIfMissing is true.
		/// Protobuf-net calls this while reading and writing the message.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}
