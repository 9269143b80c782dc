/*
 * Protobuf-net message holding up to nine optional sub-messages, one per kind of client context.
 * Each is null by default and written only when set. ClientContext.CreateStub reads these
 * properties in tag order and uses the first non-null one to pick the wrapper class; if several
 * are set, only the earliest in that order affects which wrapper is built. Unknown fields are kept
 * through the IExtensible hook.
 */
namespace com.torvinex.wolf.config
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="ClientContextTO")]
    public class ClientContextTO : IExtensible
    {
        /// <summary>
        /// Explicit IExtensible member: the extension store in extensionObject is created only when
        /// createIfMissing is true, and it holds unrecognised fields for round-tripping.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
        private MyCanvasContextTO _MyCanvasContext = null;
        private InShopContextTO _InShopContext = null;
        private DialogTypeContextTO _DialogTypeContext = null;
        private InBattleContextTO _InBattleContext = null;
        private PreWorldLoadContextTO _PreWorldLoadContext = null;
        private AllianceMapContextTO _AllianceMapContext = null;
        private WarMapContextTO _WarMapContext = null;
        private WorldMapContextTO _WorldMapContext = null;
        private CampaignMapContextTO _CampaignMapContext = null;
        /// <summary>
        /// Tag 1. The null DefaultValue matches the field initializer: a null sub-message is not
        /// written, and an absent one reads back as null.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(1, IsRequired=false, Name="MyCanvasContext", DataFormat=DataFormat.Default)]
        public MyCanvasContextTO MyCanvasContext
        {
            get
            {
                return this._MyCanvasContext;
            }
            set
            {
                this._MyCanvasContext = value;
            }
        }

        /// <summary>
        /// Tag 2. Tag 3 is not used by this message, so the next property is tag 4.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="InShopContext", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public InShopContextTO InShopContext
        {
            get
            {
                return this._InShopContext;
            }
            set
            {
                this._InShopContext = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="DialogTypeContext", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public DialogTypeContextTO DialogTypeContext
        {
            get
            {
                return this._DialogTypeContext;
            }
            set
            {
                this._DialogTypeContext = value;
            }
        }

        [DefaultValue((string) null), ProtoMember(5, IsRequired=false, Name="InBattleContext", DataFormat=DataFormat.Default)]
        public InBattleContextTO InBattleContext
        {
            get
            {
                return this._InBattleContext;
            }
            set
            {
                this._InBattleContext = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="PreWorldLoadContext", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public PreWorldLoadContextTO PreWorldLoadContext
        {
            get
            {
                return this._PreWorldLoadContext;
            }
            set
            {
                this._PreWorldLoadContext = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="AllianceMapContext", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public AllianceMapContextTO AllianceMapContext
        {
            get
            {
                return this._AllianceMapContext;
            }
            set
            {
                this._AllianceMapContext = value;
            }
        }

        /// <summary>
        /// Tag 8. The properties are declared in tag order, but declaration order has no effect on
        /// the wire format.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="WarMapContext", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public WarMapContextTO WarMapContext
        {
            get
            {
                return this._WarMapContext;
            }
            set
            {
                this._WarMapContext = value;
            }
        }

        [DefaultValue((string) null), ProtoMember(9, IsRequired=false, Name="WorldMapContext", DataFormat=DataFormat.Default)]
        public WorldMapContextTO WorldMapContext
        {
            get
            {
                return this._WorldMapContext;
            }
            set
            {
                this._WorldMapContext = value;
            }
        }

        /// <summary>
        /// Tag 11; tag 10 is unused. Renumbering any of these tags would break reading data written
        /// with the old numbers.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(11, IsRequired=false, Name="CampaignMapContext", DataFormat=DataFormat.Default)]
        public CampaignMapContextTO CampaignMapContext
        {
            get
            {
                return this._CampaignMapContext;
            }
            set
            {
                this._CampaignMapContext = value;
            }
        }
    }
}
