/*
 * Holds one troop's progression state: unlock and upgrade-stage times, spark and xp counters,
 * technique level, xp and step, and an assigned building and mission. Only troopId is required.
 * Every other field is written only when it differs from its DefaultValue, so a troop with all
 * values at default serializes to little more than its id. TroopLevelsTO carries a list of these
 * alongside workshop slots.
 */
using ProtoBuf;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"TroopLevelTO")]
	public class TroopLevelTO : IExtensible
	{
		public TroopLevelTO() {}
		
		private string _troopId;
		/// <summary>
		/// Tags here start at 3 and skip 5. The tag, not the declaration order, identifies each
		/// field on the wire, so changing any tag number stops data written under the old number
		/// from being read into this field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"troopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string troopId
		{
			get { return _troopId; }
			set { _troopId = value; }
		}
		private long _unlockedTime = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"unlockedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long unlockedTime
		{
			get { return _unlockedTime; }
			set { _unlockedTime = value; }
		}
		private long _upgradeStageStartTime = default(long);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"upgradeStageStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long upgradeStageStartTime
		{
			get { return _upgradeStageStartTime; }
			set { _upgradeStageStartTime = value; }
		}
		private int _spark = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"spark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int spark
		{
			get { return _spark; }
			set { _spark = value; }
		}
		private int _xp = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int xp
		{
			get { return _xp; }
			set { _xp = value; }
		}
		/// <summary>
		/// assignedBuildingId is an int and assignedMissionId is a string. Their defaults, 0 and
		/// "", are not written, and a reader that finds neither tag gets those values back from the
		/// initializers.
		/// </summary>
		private int _assignedBuildingId = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"assignedBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int assignedBuildingId
		{
			get { return _assignedBuildingId; }
			set { _assignedBuildingId = value; }
		}
		private string _assignedMissionId = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"assignedMissionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string assignedMissionId
		{
			get { return _assignedMissionId; }
			set { _assignedMissionId = value; }
		}
		private int _sparkChunkCount = 0;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sparkChunkCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sparkChunkCount
		{
			get { return _sparkChunkCount; }
			set { _sparkChunkCount = value; }
		}
		/// <summary>
		/// The initializer 1 matches DefaultValue(1): a level of 1 is not written, and a reader
		/// that finds no tag 12 keeps 1. A level of 0 differs from the default and is written. If
		/// the two ever disagreed, an omitted value would read back as the initializer rather than
		/// what the sender held.
		/// </summary>
		private int _techniqueLevel = 1;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"techniqueLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(1)]
		public int techniqueLevel
		{
			get { return _techniqueLevel; }
			set { _techniqueLevel = value; }
		}
		private int _techniqueXp = 0;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"techniqueXp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int techniqueXp
		{
			get { return _techniqueXp; }
			set { _techniqueXp = value; }
		}
		private int _techniqueStep = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"techniqueStep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int techniqueStep
		{
			get { return _techniqueStep; }
			set { _techniqueStep = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
