/*
 * Tracks progress against a single war node: the node id, a required WarNodeState, the number of
 * attempts and the id of the last battle. WarNodeProgressesTO and WarPlayerProgressTO each hold
 * lists of these.
 */
using ProtoBuf;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"WarNodeProgressTO")]
	public class WarNodeProgressTO : IExtensible
	{
		public WarNodeProgressTO() {}
		
		private string _nodeId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nodeId
		{
			get { return _nodeId; }
			set { _nodeId = value; }
		}
		private WarNodeState _state;
		/// <summary>
		/// The state enum travels as its integer. Because it is required, it is written even when
		/// it holds its zero member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public WarNodeState state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// An attempts of 0 and an empty lastBattleId are defaults and are left off the wire, so an
		/// untried node costs only its id and state.
		/// </summary>
		private int _attempts = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int attempts
		{
			get { return _attempts; }
			set { _attempts = value; }
		}
		private string _lastBattleId = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastBattleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string lastBattleId
		{
			get { return _lastBattleId; }
			set { _lastBattleId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
