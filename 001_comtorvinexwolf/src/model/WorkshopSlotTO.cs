/*
 * A protobuf-net message holding one optional troop id string, plus an extension object that keeps
 * undeclared fields across a re-encode.
 */
namespace com.torvinex.wolf.model
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="WorkshopSlotTO")]
    public class WorkshopSlotTO : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// "" equals the DefaultValue, so an empty id is omitted on write and restored on read.
        /// </summary>
        private string _troopId = "";

        [ProtoMember(1, IsRequired=false, Name="troopId", DataFormat=DataFormat.Default), DefaultValue("")]
        public string troopId
        {
            get
            {
                return this._troopId;
            }
            set
            {
                this._troopId = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
