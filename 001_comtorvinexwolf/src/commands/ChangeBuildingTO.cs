/*
 * Protobuf message with one required building id.
 */
using ProtoBuf;
using System;
namespace com.torvinex.wolf.commands
{
	[Serializable, ProtoContract(Name="ChangeBuildingTO")]
	public class ChangeBuildingTO : IExtensible
	{
		private IExtension extensionObject;
		private int _buildingId;
		/// <summary>
		/// The class has no constructor, so _buildingId starts at 0. Because the field is required,
		/// that 0 is still sent.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="buildingId", DataFormat=DataFormat.TwosComplement)]
		public int buildingId
		{
			get
			{
				return this._buildingId;
			}
			set
			{
				this._buildingId = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
