/*
 * Wraps a protobuf-net FlagColourTO and passes its id and colour through as read-only properties.
 * The properties read the transfer object on every access, so a later Populate with a new object
 * changes what they return.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class FlagColour
	{
		private GameConfig root;
		public FlagColourTO flagColourTO;

		public FlagColour(GameConfig root, FlagColourTO flagColourTO)
		{
			this.root = root;
			if (flagColourTO != null)
				Populate(flagColourTO);
		}

		/// <summary>
		/// Both throw NullReferenceException when the object was built from null and Populate has
		/// not been called since.
		/// </summary>
		public string id { get { return flagColourTO.id; } }
		public string colour { get { return flagColourTO.colour; } }

		public static FlagColour CreateStub(GameConfig root, FlagColourTO flagColourTO)
		{
			return new FlagColour(root, flagColourTO);
		}

		public void Populate(FlagColourTO flagColourTO) 
		{
			this.flagColourTO = flagColourTO;

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"FlagColourTO")]
	public class FlagColourTO : IExtensible
	{
		private IExtension extensionObject;
		
		/// <summary>
		/// No initializer, so id stays null until it is set. IsRequired true marks tag 1 as
		/// required in the contract, unlike the optional colour, whose default is "".
		/// </summary>
		private string _id;
		private string _colour = "";
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();

		public FlagColourTO() {}

		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"colour", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string colour
		{
			get { return _colour; }
			set { _colour = value; }
		}

		[ProtoMember(1000, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions { get { return _extensions; } }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
