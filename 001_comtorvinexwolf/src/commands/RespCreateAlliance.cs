/*
 * Reply to an alliance creation, serialized with protobuf-net: field 1 carries an id string and
 * field 2 an optional AllianceTO.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespCreateAlliance")]
    public class RespCreateAlliance : IExtensible
    {
        private com.torvinex.wolf.model.AllianceTO _alliance = null;
        /// <summary>
        /// Omitted from the wire while equal to its default, and a message without field 1 decodes
        /// back to that same default.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="allianceId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string allianceId
        {
            get { return _allianceId; }
            set { _allianceId = value; }
        }
        private string _allianceId = "";

        /// <summary>
        /// Left null when the reply carries no alliance; protobuf-net writes nothing for a null
        /// member.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name="alliance", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public com.torvinex.wolf.model.AllianceTO alliance
        {
            get { return _alliance; }
            set { _alliance = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
