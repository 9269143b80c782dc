/*
 * A protobuf-net message for one entry of a war progress list, held by WarProgressTO. It carries
 * an alliance, a point total, the time of the last score change, and lists of node and per-player
 * records. Fields the wire holds but this class does not declare go into the extension object, so
 * a decode and re-encode keeps them.
 */
namespace com.torvinex.wolf.model
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="WarProgressItemTO")]
    public class WarProgressItemTO : IExtensible
    {
        private AllianceTO _alliance;
        private int _points;
        private IExtension extensionObject;
        /// <summary>
        /// The list properties have no setter, so protobuf-net appends decoded entries into these
        /// lists; they are never null and stay empty when no entries arrive.
        /// </summary>
        private readonly List<WarNodeTO> _nodes = new List<WarNodeTO>();
        private readonly List<WarPlayerProgressTO> _playerProgress = new List<WarPlayerProgressTO>();
        private long _lastScoreChangeTS = 0L;

        [ProtoMember(2, DataFormat=DataFormat.Default, Name="nodes")]
        public List<WarNodeTO> nodes
        {
            get
            {
                return this._nodes;
            }
        }

        [ProtoMember(3, DataFormat=DataFormat.Default, Name="playerProgress")]
        public List<WarPlayerProgressTO> playerProgress
        {
            get
            {
                return this._playerProgress;
            }
        }

        [ProtoMember(4, IsRequired=true, DataFormat=DataFormat.Default, Name="alliance")]
        public AllianceTO alliance
        {
            get
            {
                return this._alliance;
            }
            set
            {
                this._alliance = value;
            }
        }

        /// <summary>
        /// Required, so it is written even when 0; TwosComplement is a plain varint, so a negative
        /// total such as -1 takes ten bytes.
        /// </summary>
        [ProtoMember(5, IsRequired=true, DataFormat=DataFormat.TwosComplement, Name="points")]
        public int points
        {
            get
            {
                return this._points;
            }
            set
            {
                this._points = value;
            }
        }

        /// <summary>
        /// Optional with default 0, so a 0 is left off the wire, and on read an absent tag leaves
        /// the initializer's 0.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="lastScoreChangeTS", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0L)]
        public long lastScoreChangeTS
        {
            get
            {
                return this._lastScoreChangeTS;
            }
            set
            {
                this._lastScoreChangeTS = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
