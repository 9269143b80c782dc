/*
 * Wraps a repeated list of TimelineStatusTO entries under tag 1, so several timelines travel in
 * one protobuf message.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"TimelineStatusesTO")]
	public class TimelineStatusesTO : IExtensible
	{
		public TimelineStatusesTO() {}
		
		/// <summary>
		/// Getter-only list: deserialization adds items into it, and an empty list puts nothing on
		/// the wire.
		/// </summary>
		private readonly List<TimelineStatusTO> _statuses = new List<TimelineStatusTO>();
		[global::ProtoBuf.ProtoMember(1, Name=@"statuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TimelineStatusTO> statuses
		{
			get { return _statuses; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
