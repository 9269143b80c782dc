/*
 * Delivers a changed WarPlayerProgressTO together with a points total and a participant id. Each
 * of the three is optional on the wire.
 */
using ProtoBuf;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"WarPlayerProgressUpdateTO")]
	public class WarPlayerProgressUpdateTO : IExtensible
	{
		public WarPlayerProgressUpdateTO() {}
		
		/// <summary>
		/// Null by default: a message carrying only pointsTotal or participantId leaves
		/// playerProgress null, so readers must check it before following it.
		/// </summary>
		private WarPlayerProgressTO _playerProgress = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public WarPlayerProgressTO playerProgress
		{
			get { return _playerProgress; }
			set { _playerProgress = value; }
		}
		private int _pointsTotal = default(int);
		/// <summary>
		/// Tag 2 is not declared, pointsTotal sits at 3 and participantId at 4. Readers match these
		/// numbers, not the order of the members here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pointsTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pointsTotal
		{
			get { return _pointsTotal; }
			set { _pointsTotal = value; }
		}
		private string _participantId = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"participantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string participantId
		{
			get { return _participantId; }
			set { _participantId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
	
}
