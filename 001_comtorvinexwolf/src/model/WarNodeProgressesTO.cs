/*
 * Carries a list of WarNodeProgressTO entries in a single protobuf message.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"WarNodeProgressesTO")]
	public class WarNodeProgressesTO : IExtensible
	{
		public WarNodeProgressesTO() {}
		
		/// <summary>
		/// The list sits at tag 2 and tag 1 is unused. Keep the number at 2, because data already
		/// written under tag 2 would not be read into this list under any other number.
		/// </summary>
		private readonly List<WarNodeProgressTO> _progress = new List<WarNodeProgressTO>();
		[global::ProtoBuf.ProtoMember(2, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<WarNodeProgressTO> progress
		{
			get { return _progress; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
