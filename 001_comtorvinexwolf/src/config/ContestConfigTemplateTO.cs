/*
 * Protobuf-net message for a contest configuration: an id, string key/value extensions, and four
 * optional sub-messages, one per kind of contest config. ContestConfigTemplate.CreateStub inspects
 * the sub-messages in tag order, from 4 to 7, to choose its wrapper class. Unknown fields are kept
 * through the IExtensible hook.
 */
namespace com.torvinex.wolf.config
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="ContestConfigTemplateTO")]
    public class ContestConfigTemplateTO : IExtensible
    {
        /// <summary>
        /// Creates the extension store in extensionObject only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
        private string _id = "";
        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
        private PersonalTournamentConfigTO _PersonalTournamentConfig = null;
        private AllianceWarConfigTO _AllianceWarConfig = null;
        private KingdomLeagueConfigTO _KingdomLeagueConfig = null;
        private EliteModeConfigTO _EliteModeConfig = null;
        /// <summary>
        /// Tag 1; an id equal to its default is not written.
        /// </summary>
        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.Default)]
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Tag 2, getter-only over a readonly list that deserialization appends to. Tag 3 is
        /// unused, so the sub-messages start at 4.
        /// </summary>
        [ProtoMember(2, Name="extensions", DataFormat=DataFormat.Default)]
        public List<StringKeyStringValuePairTO> extensions
        {
            get
            {
                return this._extensions;
            }
        }

        /// <summary>
        /// Null by default and not written while null; the DefaultValue of null matches the field
        /// initializer.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(4, IsRequired=false, Name="PersonalTournamentConfig", DataFormat=DataFormat.Default)]
        public PersonalTournamentConfigTO PersonalTournamentConfig
        {
            get
            {
                return this._PersonalTournamentConfig;
            }
            set
            {
                this._PersonalTournamentConfig = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="AllianceWarConfig", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public AllianceWarConfigTO AllianceWarConfig
        {
            get
            {
                return this._AllianceWarConfig;
            }
            set
            {
                this._AllianceWarConfig = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="KingdomLeagueConfig", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public KingdomLeagueConfigTO KingdomLeagueConfig
        {
            get
            {
                return this._KingdomLeagueConfig;
            }
            set
            {
                this._KingdomLeagueConfig = value;
            }
        }

        [DefaultValue((string) null), ProtoMember(7, IsRequired=false, Name="EliteModeConfig", DataFormat=DataFormat.Default)]
        public EliteModeConfigTO EliteModeConfig
        {
            get
            {
                return this._EliteModeConfig;
            }
            set
            {
                this._EliteModeConfig = value;
            }
        }
    }
}
