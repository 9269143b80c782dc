/*
 * Root of the language configuration: it indexes translations and languages by id from a
 * LangConfigTO and serves lookups by id. Populate works in two passes. The first creates every
 * Translation and LanguageConfig stub in fresh dictionaries, and the second populates each one, so
 * every object is registered before any is filled. The root field points at the instance itself,
 * matching the root reference the child wrappers hold.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.langconfig
{
	public class LangConfig
	{
		private LangConfig root;
		public LangConfigTO langConfigTO;

		private Dictionary<string, Translation> translationsById = new Dictionary<string, Translation>();
		private Dictionary<string, LanguageConfig> languagesById = new Dictionary<string, LanguageConfig>();

		public LangConfig(LangConfigTO langConfigTO)
		{
			root = this;

			if (langConfigTO != null)
				Populate(langConfigTO);
		}

		public string version
		{
		  get { return langConfigTO.version; }
		}

		public ICollection<Translation> translations
		{
			// This is a live view over the dictionary values, and its order is not defined.
			get { return translationsById.Values; }
		}

		public Translation GetTranslationById(string id)
		{
			// Returns null for a null id, or for an id not in the index, instead of throwing.
			return id != null && translationsById.ContainsKey(id) ? translationsById[id] : null;
		}

		public ICollection<LanguageConfig> languages
		{
			get { return languagesById.Values; }
		}

		public LanguageConfig GetLanguageById(string id)
		{
			return id != null && languagesById.ContainsKey(id) ? languagesById[id] : null;
		}

		public void Populate(LangConfigTO langConfigTO)
		{
			this.langConfigTO = langConfigTO;

			// Fresh dictionaries sized to the incoming counts replace the old ones, so entries
			// from an earlier Populate do not survive.
			translationsById = new Dictionary<string, Translation>(langConfigTO.translations.Count);
			// When two entries share an id, the later stub replaces the earlier one. The second
			// pass then populates that one stub with each entry in order, so the last entry wins.
			langConfigTO.translations.ForEach(value => translationsById[value.id] = Translation.CreateStub(this, value));
			languagesById = new Dictionary<string, LanguageConfig>(langConfigTO.languages.Count);
			langConfigTO.languages.ForEach(value => languagesById[value.id] = LanguageConfig.CreateStub(this, value));


			langConfigTO.translations.ForEach(value => translationsById[value.id].Populate(value));
			langConfigTO.languages.ForEach(value => languagesById[value.id].Populate(value));


		}
	}

	[ProtoContract(Name="LangConfigTO")]
	[Serializable]
	public class LangConfigTO : IExtensible
	{
		private string _version = "";
		private string _selectedLanguage = "";
		private readonly List<TranslationTO> _translations = new List<TranslationTO>();
		private readonly List<LanguageConfigTO> _languages = new List<LanguageConfigTO>();
		[ProtoMember(100, IsRequired = false, Name="version", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string version
		{
			get { return _version; }
			set { _version = value; }
		}
		[ProtoMember(101, IsRequired = false, Name="selectedLanguage", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string selectedLanguage
		{
			get { return _selectedLanguage; }
			set { _selectedLanguage = value; }
		}
		[ProtoMember(1, Name="translations", DataFormat = DataFormat.Default)]
		public List<TranslationTO> translations
		{
			get { return _translations; }
		}
		[ProtoMember(2, Name="languages", DataFormat = DataFormat.Default)]
		public List<LanguageConfigTO> languages
		{
			get { return _languages; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
