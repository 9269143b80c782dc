/*
 * Describes one node of a war map from the defender's side: node and participant ids, the player's
 * name and clide, a snapshot timestamp, reward points, defender perk ids, defender power, role and
 * castle level. Every field is optional with an empty or zero default. Any of them may be missing
 * on the wire, and it then reads back as "" or 0, never null.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"WarNodeTO")]
	public class WarNodeTO : IExtensible
	{
		public WarNodeTO() {}
		
		/// <summary>
		/// Optional here, unlike the required nodeId of WarNodeProgressTO, so a WarNodeTO sent
		/// without an id reads back as "".
		/// </summary>
		private string _nodeId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nodeId
		{
			get { return _nodeId; }
			set { _nodeId = value; }
		}
		private string _playerName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string playerName
		{
			get { return _playerName; }
			set { _playerName = value; }
		}
		private string _clide = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clide
		{
			get { return _clide; }
			set { _clide = value; }
		}
		private long _snapshotTimestamp = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"snapshotTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long snapshotTimestamp
		{
			get { return _snapshotTimestamp; }
			set { _snapshotTimestamp = value; }
		}
		private int _rewardPoints = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardPoints
		{
			get { return _rewardPoints; }
			set { _rewardPoints = value; }
		}
		/// <summary>
		/// A repeated string field: each perk id is written as its own tag 7 entry, order is kept,
		/// and an empty list writes nothing.
		/// </summary>
		private readonly List<string> _defenderPerkIds = new List<string>();
		[global::ProtoBuf.ProtoMember(7, Name=@"defenderPerkIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> defenderPerkIds
		{
			get { return _defenderPerkIds; }
		}
		private int _defenderPower = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"defenderPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int defenderPower
		{
			get { return _defenderPower; }
			set { _defenderPower = value; }
		}
		/// <summary>
		/// Tags run 1 to 5, 7, 8 and 10 to 12. Numbers 6 and 9 are not declared on this class, and
		/// reusing them for new fields would clash with any values stored under them in the
		/// extension object below.
		/// </summary>
		private string _participantId = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"participantId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string participantId
		{
			get { return _participantId; }
			set { _participantId = value; }
		}
		private string _role = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string role
		{
			get { return _role; }
			set { _role = value; }
		}
		private int _castleLevel = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"castleLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int castleLevel
		{
			get { return _castleLevel; }
			set { _castleLevel = value; }
		}
		/// <summary>
		/// Fields arriving under undeclared tags, including 6 or 9 if a sender writes them, are
		/// stored here and written back out on the next serialize.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
