/*
 * Protobuf contract carrying one optional flag, pause, under field 1. It starts false, and because
 * its declared default is also false, a false value is left off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	[ProtoContract(Name="WorldPauseActionTO")]
	[Serializable]
	public class WorldPauseActionTO : IExtensible
	{
		private bool _pause = default(bool);
		[ProtoMember(1, IsRequired = false, Name="pause", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool pause
		{
			get { return _pause; }
			set { _pause = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
