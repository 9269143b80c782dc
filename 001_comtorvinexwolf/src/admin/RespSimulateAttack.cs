/*
 * Empty protobuf message with no fields of its own, so its only state is the extension object that
 * holds any unknown fields a received message carries.
 */
using ProtoBuf;
using System;
namespace com.torvinex.wolf.admin
{
	[Serializable, ProtoContract(Name="RespSimulateAttack")]
	public class RespSimulateAttack : IExtensible
	{
		private IExtension extensionObject;
		public RespSimulateAttack()
		{
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
