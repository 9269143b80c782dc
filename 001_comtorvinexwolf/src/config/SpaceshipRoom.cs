/*
 * Describes a spaceship room. SpaceshipRoomTO carries its id, name, faction id, sort order and a
 * list of string key/value extensions, and SpaceshipRoom exposes only the faction, resolved to a
 * FactionConfig through the GameConfig root. The other fields are reached through the public
 * spaceshipRoomTO field. Populate only stores the message, so nothing is resolved or copied up
 * front.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	public class SpaceshipRoom 
	{    
		private GameConfig root;
		public SpaceshipRoomTO spaceshipRoomTO;
		/// <summary>
		/// Looked up on each read, so it follows whatever root holds at that moment; null only when
		/// the stored id is null.
		/// </summary>
		public FactionConfig faction { get { return spaceshipRoomTO.faction == null ? null : root.GetFactionConfigById(spaceshipRoomTO.faction); } }

		// constructor
		public SpaceshipRoom(GameConfig root, SpaceshipRoomTO spaceshipRoomTO) {
			this.root = root;
			if (spaceshipRoomTO != null) Populate(spaceshipRoomTO) ;
		}

		public static SpaceshipRoom CreateStub(GameConfig root, SpaceshipRoomTO spaceshipRoomTO)
		{
			return new SpaceshipRoom(root, spaceshipRoomTO);
		}

		public void Populate(SpaceshipRoomTO spaceshipRoomTO)
		{
			 this.spaceshipRoomTO = spaceshipRoomTO;

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SpaceshipRoomTO")]
	public class SpaceshipRoomTO : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Unknown fields read from the stream are stored here, and the object is created only when
		/// protobuf-net asks for it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		public SpaceshipRoomTO() {}

		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id;}
			set { _id = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name;}
			set { _name = value; }
		}
		private string _faction = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string faction
		{
			get { return _faction;}
			set { _faction = value; }
		}

		private int _sortOrder = default(int);
		/// <summary>
		/// ZigZag keeps negative orders compact; a missing field reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sortOrder", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sortOrder
		{
			get { return _sortOrder;}
			set { _sortOrder = value; }
		}
		/// <summary>
		/// Tag 100 sits apart from fields 1 to 4. Its entries are StringKeyStringValuePairTO
		/// messages, appended in stream order when read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
		[global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions  { get { return _extensions; } }
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
