/*
 * Protobuf contract for live config metadata: a version string and three unsigned 64-bit counters,
 * revision, maxSecondsToApplyConfig and publishTimestamp. The fields use numbers 100 to 103, and
 * the ulong values are written as varints.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.liveconfig
{
	[ProtoContract(Name="LiveConfigTO")]
	[Serializable]
	public class LiveConfigTO : IExtensible
	{
		/// <summary>
		/// version starts empty, and an empty version is left off the wire to match its
		/// DefaultValue.
		/// </summary>
		private string _version = "";
		/// <summary>
		/// All three counters start at zero until a deserialized or assigned value replaces them.
		/// </summary>
		private ulong _revision = default(ulong);
		private ulong _maxSecondsToApplyConfig = default(ulong);
		private ulong _publishTimestamp = default(ulong);
		[ProtoMember(100, IsRequired = false, Name="version", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string version
		{
			get { return _version; }
			set { _version = value; }
		}
		[ProtoMember(101, IsRequired = false, Name="revision", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0f)]
		public ulong revision
		{
			get { return _revision; }
			set { _revision = value; }
		}
		[ProtoMember(102, IsRequired = false, Name="maxSecondsToApplyConfig", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0f)]
		public ulong maxSecondsToApplyConfig
		{
			get { return _maxSecondsToApplyConfig; }
			set { _maxSecondsToApplyConfig = value; }
		}
		[ProtoMember(103, IsRequired = false, Name="publishTimestamp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0f)]
		public ulong publishTimestamp
		{
			get { return _publishTimestamp; }
			set { _publishTimestamp = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
