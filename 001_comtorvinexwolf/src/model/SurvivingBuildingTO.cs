/*
 * Reports one building by its required id, together with a float health percentage, as a protobuf
 * message.
 */
using ProtoBuf;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"SurvivingBuildingTO")]
	public class SurvivingBuildingTO : IExtensible
	{
		public SurvivingBuildingTO() {}
		
		private string _buildingId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string buildingId
		{
			get { return _buildingId; }
			set { _buildingId = value; }
		}
		private float _healthPercentage = default(float);
		/// <summary>
		/// FixedSize writes the float as four raw bytes, not a varint. A value of exactly 0 equals
		/// the DefaultValue, so it is not written, and a reader restores 0 from the field
		/// initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"healthPercentage", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float healthPercentage
		{
			get { return _healthPercentage; }
			set { _healthPercentage = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
