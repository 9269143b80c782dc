/*
 * Summarises one player's war standing: clide, name and role, an optional flag, per-node progress
 * as WarNodeProgressTO entries, and wins, losses, points and morale counters. The scalars default
 * to zero or empty and are written only when they differ. The flag is a nested PersonalFlagTO from
 * the config namespace and is written only when it is not null. WarPlayerProgressUpdateTO embeds
 * one of these.
 */
using ProtoBuf;
using System.Collections.Generic;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.model
{
	[global::System.Serializable, ProtoContract(Name=@"WarPlayerProgressTO")]
	public class WarPlayerProgressTO : IExtensible
	{
		public WarPlayerProgressTO() {}
		
		private string _clide = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clide
		{
			get { return _clide; }
			set { _clide = value; }
		}
		/// <summary>
		/// Getter-only and readonly, so reading into an existing instance appends incoming nodes
		/// after those already present, and the same nodeId can then appear twice. Read into a new
		/// instance when a clean list is needed.
		/// </summary>
		private readonly List<WarNodeProgressTO> _progress = new List<WarNodeProgressTO>();
		[global::ProtoBuf.ProtoMember(2, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<WarNodeProgressTO> progress
		{
			get { return _progress; }
		}
		/// <summary>
		/// wins, losses, points and morale are plain varints. Zero is omitted, and a negative value
		/// such as -5 is sign-extended to ten bytes.
		/// </summary>
		private int _wins = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int wins
		{
			get { return _wins; }
			set { _wins = value; }
		}
		private int _losses = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"losses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int losses
		{
			get { return _losses; }
			set { _losses = value; }
		}
		private int _points = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int points
		{
			get { return _points; }
			set { _points = value; }
		}
		private int _morale = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"morale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int morale
		{
			get { return _morale; }
			set { _morale = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _role = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string role
		{
			get { return _role; }
			set { _role = value; }
		}
		/// <summary>
		/// A null flag writes nothing and reads back as null, so callers must check it before use.
		/// </summary>
		private PersonalFlagTO _flag = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PersonalFlagTO flag
		{
			get { return _flag; }
			set { _flag = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
	}
}
