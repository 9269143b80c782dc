/*
 * Describes where one timeline stands: its id, a phase from the nested Status enum, the current
 * step id and when that step started. The id, status and start time are required, so they are
 * written even at zero or Inactive. The step id is omitted while it equals its empty default.
 */
using ProtoBuf;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"TimelineStatusTO")]
	public class TimelineStatusTO : IExtensible
	{
		public TimelineStatusTO() {}
		
		private string _timelineId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timelineId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string timelineId
		{
			get { return _timelineId; }
			set { _timelineId = value; }
		}
		private Status _status;
		/// <summary>
		/// The enum travels as its integer. Because the field is required, Inactive (0) is still
		/// written explicitly instead of being dropped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Status status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// The initializer "" matches DefaultValue(""). An omitted field leaves the initializer in
		/// place, so together they decide that a missing step id reads back as empty rather than
		/// null.
		/// </summary>
		private string _timelineStepId = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timelineStepId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string timelineStepId
		{
			get { return _timelineStepId; }
			set { _timelineStepId = value; }
		}
		private long _stepStartTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"stepStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long stepStartTime
		{
			get { return _stepStartTime; }
			set { _stepStartTime = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
			/// <summary>
			/// Each ProtoEnum Value fixes the wire number of its member. Renumbering a member
			/// changes what already serialized data decodes to, even if the name stays the same.
			/// </summary>
			[global::ProtoBuf.ProtoContract(Name=@"Status")]
			public enum Status
			{
				
				[global::ProtoBuf.ProtoEnum(Name=@"Inactive", Value=0)]
				Inactive = 0,
				
				[global::ProtoBuf.ProtoEnum(Name=@"Countdown", Value=1)]
				Countdown = 1,
				
				[global::ProtoBuf.ProtoEnum(Name=@"InProgress", Value=2)]
				InProgress = 2,
				
				[global::ProtoBuf.ProtoEnum(Name=@"Cooldown", Value=3)]
				Cooldown = 3,
				
				[global::ProtoBuf.ProtoEnum(Name=@"Finished", Value=4)]
				Finished = 4
			}
	}
}
