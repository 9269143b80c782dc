/*
 * Holds the saved state of one played campaign node as a protobuf-net message: a node id, a
 * destruction value, completion and payment flags, a battle id, a completedOn long and a list of
 * raided resources. protobuf-net reads and writes the properties by their field numbers 1 to 7.
 * The optional members are left off the wire when they equal their declared default. Any field
 * numbers this class does not know are kept in the extension object, so they survive a read
 * followed by a write.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using System.ComponentModel;

namespace com.torvinex.wolf.model
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayedCampaignNodeTO")]
    public class PlayedCampaignNodeTO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer, so it stays null until it is set or read from data; unlike battleId
        /// it has no empty-string default.
        /// </summary>
        private string _nodeId;
        private int _destruction = default(int);
        private bool _completed;
        /// <summary>
        /// This empty-string initializer must match DefaultValue("") on battleId: an empty id is
        /// not written, and on read the missing field leaves this initializer in place, so the
        /// value round-trips unchanged.
        /// </summary>
        private string _battleId = "";
        /// <summary>
        /// Readonly and exposed only through a getter, so protobuf-net fills this same list on read
        /// by appending items; an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ResourceTO> _raided = new global::System.Collections.Generic.List<ResourceTO>();
        private bool _paid = default(bool);
        private long _completedOn = default(long);
        private global::ProtoBuf.IExtension extensionObject;

        public PlayedCampaignNodeTO() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nodeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nodeId
        {
            get { return _nodeId; }
            set { _nodeId = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"destruction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int destruction
        {
            get { return _destruction; }
            set { _destruction = value; }
        }
        /// <summary>
        /// Required, so false is still written, while paid, which has the same false default, is
        /// omitted when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"completed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool completed
        {
            get { return _completed; }
            set { _completed = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
        public string battleId
        {
            get { return _battleId; }
            set { _battleId = value; }
        }
        [global::ProtoBuf.ProtoMember(5, Name=@"raided", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ResourceTO> raided
        {
            get { return _raided; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"paid", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(bool))]
        public bool paid
        {
            get { return _paid; }
            set { _paid = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"completedOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
        public long completedOn
        {
            get { return _completedOn; }
            set { _completedOn = value; }
        }
        #region IExtensible Members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
