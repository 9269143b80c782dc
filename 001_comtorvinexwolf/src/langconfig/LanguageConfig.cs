/*
 * Wraps one language entry of the language config and exposes its id, native name and default
 * culture by reading through to LanguageConfigTO. CreateStub builds the wrapper, and LangConfig
 * later calls Populate on it again, which only replaces the stored transfer object. The enabled
 * flag and the extensions list exist only on the transfer object and are reached through
 * languageConfigTO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.langconfig
{
	public class LanguageConfig
	{
		private LangConfig root;
		public LanguageConfigTO languageConfigTO;

		public LanguageConfig(LangConfig root, LanguageConfigTO languageConfigTO)
		{
			this.root = root;

			if (languageConfigTO != null)
				Populate(languageConfigTO);
		}

		public string id
		{
		  	// Accessors need languageConfigTO to be set; on a wrapper built from null, a read
		  	// throws NullReferenceException.
		  	get { return languageConfigTO.id; }
		}

		public string nativeName
		{
		  	get { return languageConfigTO.nativeName; }
		}

		public string defaultCulture
		{
		  	get { return languageConfigTO.defaultCulture; }
		}

		public static LanguageConfig CreateStub(LangConfig root, LanguageConfigTO languageConfigTO)
		{
			return new LanguageConfig(root, languageConfigTO);
		}

		public void Populate(LanguageConfigTO languageConfigTO)
		{
			this.languageConfigTO = languageConfigTO;
		}
	}

	[ProtoContract(Name="LanguageConfigTO")]
	[Serializable]
	public class LanguageConfigTO : IExtensible
	{
		private string _id = "";
		private string _nativeName = "";
		/// <summary>
		/// enabled starts false, and a false value is omitted from the wire to match its
		/// DefaultValue.
		/// </summary>
		private bool _enabled = false;
		private string _defaultCulture = "";
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		[ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		[ProtoMember(2, IsRequired = false, Name="nativeName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string nativeName
		{
			get { return _nativeName; }
			set { _nativeName = value; }
		}
		[ProtoMember(3, IsRequired = false, Name="enabled", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}
		[ProtoMember(4, IsRequired = false, Name="defaultCulture", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string defaultCulture
		{
			get { return _defaultCulture; }
			set { _defaultCulture = value; }
		}
		/// <summary>
		/// Extensions use field 100, away from the core fields 1 to 4. As a repeated field it has
		/// no default, and an empty list writes nothing.
		/// </summary>
		[ProtoMember(100, Name="extensions", DataFormat = DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
