/*
 * Protobuf-net contract for a donation entry: a list of resource costs at tag 1, the donated
 * troop's id at tag 3 and a list of rewards at tag 4. Both lists are getter-only and created with
 * the object, so deserialization appends into them. TroopDonationTemplate reads all three when it
 * populates.
 */
namespace com.torvinex.wolf.config
{
	using global::System;
	using global::System.IO;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using com.torvinex.wolf.config;
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TroopDonationTemplateTO")]
	public class TroopDonationTemplateTO : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<ResourceTO> _costs = new global::System.Collections.Generic.List<ResourceTO>();
		[global::ProtoBuf.ProtoMember(1, Name="costs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ResourceTO> costs
		{
			get { return _costs; }
		}
		private string _troop = "";
		/// <summary>
		/// Tag 2 is unused here. The tags must stay as they are, since they, not the property
		/// names, identify fields on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="troop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string troop
		{
			get { return _troop; }
			set { _troop = value; }
		}
		private readonly global::System.Collections.Generic.List<BaseRewardTO> _donationRewards = new global::System.Collections.Generic.List<BaseRewardTO>();
		[global::ProtoBuf.ProtoMember(4, Name="donationRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BaseRewardTO> donationRewards
		{
			get { return _donationRewards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
