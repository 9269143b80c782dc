/*
 * Protobuf reply holding three optional sub-messages under tags 1 to 3: a battle result, a village
 * layout and troop levels. Each starts as null and is written only when set, so any mix may be
 * missing on the wire and reads back as null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespReplay")]
    public class RespReplay : IExtensible
    {
        private BattleResultTO _battleResult = null;
        private com.torvinex.wolf.config.VillageLayoutTO _villageLayout = null;
        private TroopLevelsTO _troopLevels = null;
        private IExtension extensionObject;

        public RespReplay()
        {
        }

        /// <summary>
        /// The wire identifies this field only by tag 1, not by its Name. Renumbering it breaks
        /// already encoded data, while renaming does not.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="battleResult", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public BattleResultTO battleResult
        {
            get
            {
                return this._battleResult;
            }
            set
            {
                this._battleResult = value;
            }
        }

        [DefaultValue((string) null), ProtoMember(2, IsRequired=false, Name="villageLayout", DataFormat=DataFormat.Default)]
        public com.torvinex.wolf.config.VillageLayoutTO villageLayout
        {
            get
            {
                return this._villageLayout;
            }
            set
            {
                this._villageLayout = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="troopLevels", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public TroopLevelsTO troopLevels
        {
            get
            {
                return this._troopLevels;
            }
            set
            {
                this._troopLevels = value;
            }
        }

        /// <summary>
        /// Unknown tags met while decoding are stored in extensionObject, which is created only
        /// when createIfMissing is true. They are written back on encode, so a round trip keeps
        /// them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
