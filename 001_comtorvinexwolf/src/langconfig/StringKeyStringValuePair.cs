/*
 * A key and value string pair used as extension data across the language config. The wrapper only
 * holds its transfer object, and the data is read through stringKeyStringValuePairTO.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.langconfig
{
	public class StringKeyStringValuePair
	{
		private LangConfig root;
		public StringKeyStringValuePairTO stringKeyStringValuePairTO;

		public StringKeyStringValuePair(LangConfig root, StringKeyStringValuePairTO stringKeyStringValuePairTO)
		{
			this.root = root;

			if (stringKeyStringValuePairTO != null)
				Populate(stringKeyStringValuePairTO);
		}

		public static StringKeyStringValuePair CreateAndPopulate(LangConfig root, StringKeyStringValuePairTO stringKeyStringValuePairTO)
		{
			var stringKeyStringValuePair = new StringKeyStringValuePair(root, stringKeyStringValuePairTO);
			// This repeats the constructor's Populate for a non-null input. Populate only
			// reassigns the field, so the result is the same.
			stringKeyStringValuePair.Populate(stringKeyStringValuePairTO);
			return stringKeyStringValuePair;
		}

		public void Populate(StringKeyStringValuePairTO stringKeyStringValuePairTO)
		{
			this.stringKeyStringValuePairTO = stringKeyStringValuePairTO;
		}
	}

	[ProtoContract(Name="StringKeyStringValuePairTO")]
	[Serializable]
	public class StringKeyStringValuePairTO : IExtensible
	{
		/// <summary>
		/// key starts null, unlike value, which starts empty. It has no DefaultValue and is marked
		/// required, so it is not skipped as a default the way value is.
		/// </summary>
		private string _key;
		private string _value = "";
		[ProtoMember(1, IsRequired = true, Name="key", DataFormat = DataFormat.Default)]
		public string key
		{
			get { return _key; }
			set { _key = value; }
		}
		[ProtoMember(2, IsRequired = false, Name="value", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string value
		{
			get { return _value; }
			set { _value = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
