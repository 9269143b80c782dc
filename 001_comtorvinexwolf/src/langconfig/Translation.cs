/*
 * Wraps one translation entry: its id and a list of key and value extension pairs. Populate stores
 * the TranslationTO and rebuilds extensions, wrapping each pair with the same LangConfig root.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.langconfig
{
	public class Translation
	{
		private LangConfig root;
		public TranslationTO translationTO;

		public readonly List<StringKeyStringValuePair> extensions = new List<StringKeyStringValuePair>();

		public Translation(LangConfig root, TranslationTO translationTO)
		{
			this.root = root;

			// A non-null transfer object is already populated here, so CreateStub returns a filled
			// wrapper, and LangConfig's second pass populates it once more.
			if (translationTO != null)
				Populate(translationTO);
		}

		public string id
		{
			// translationTO must be set, otherwise reading id throws.
			get { return translationTO.id; }
		}

		public static Translation CreateStub(LangConfig root, TranslationTO translationTO)
		{
			return new Translation(root, translationTO);
		}

		public void Populate(TranslationTO translationTO)
		{
			this.translationTO = translationTO;

			// Clearing first keeps a repeated Populate from doubling the extension list, since the
			// wrapper is populated more than once.
			extensions.Clear();
			translationTO.extensions.ForEach(value => extensions.Add(StringKeyStringValuePair.CreateAndPopulate(root, value)));
		}
	}

	[ProtoContract(Name="TranslationTO")]
	[Serializable]
	public class TranslationTO : IExtensible
	{
		private string _id = "";
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		[ProtoMember(2, Name="extensions", DataFormat = DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
