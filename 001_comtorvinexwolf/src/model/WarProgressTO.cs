/*
 * A protobuf-net message that wraps a list of WarProgressItemTO entries and an optional contest
 * id. Undeclared incoming fields are kept in the extension object so they survive a re-encode.
 */
namespace com.torvinex.wolf.model
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="WarProgressTO")]
    public class WarProgressTO : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Get-only, so decoding appends into this list, and it is empty rather than null when tag
        /// 1 is absent.
        /// </summary>
        private readonly List<WarProgressItemTO> _warProgressItems = new List<WarProgressItemTO>();
        /// <summary>
        /// Starts as "" to match the DefaultValue, so an empty id is not written and an absent tag
        /// reads back as "".
        /// </summary>
        private string _associatedContestId = "";

        [ProtoMember(1, DataFormat=DataFormat.Default, Name="warProgressItems")]
        public List<WarProgressItemTO> warProgressItems
        {
            get
            {
                return this._warProgressItems;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="associatedContestId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string associatedContestId
        {
            get
            {
                return this._associatedContestId;
            }
            set
            {
                this._associatedContestId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
