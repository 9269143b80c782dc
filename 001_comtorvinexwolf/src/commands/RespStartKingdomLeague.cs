/*
 * Protobuf reply with a required StartStatus under tag 1 and an optional ContestTO under tag 2.
 * The status goes on the wire on every encode, while a null contest is skipped and reads back as
 * null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespStartKingdomLeague")]
    public class RespStartKingdomLeague : IExtensible
    {
        private StartStatus _status;
        private ContestTO _contest = null;
        private IExtension extensionObject;

        public RespStartKingdomLeague()
        {
        }

        [ProtoMember(1, IsRequired=true, Name="status", DataFormat=DataFormat.TwosComplement)]
        public StartStatus status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        /// <summary>
        /// Because tag 2 is optional with a null default, a missing contest is indistinguishable
        /// from one that was never set, and callers must handle null.
        /// </summary>
        [DefaultValue((string) null), ProtoMember(2, IsRequired=false, Name="contest", DataFormat=DataFormat.Default)]
        public ContestTO contest
        {
            get
            {
                return this._contest;
            }
            set
            {
                this._contest = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
