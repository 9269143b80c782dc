/*
 * Reply holding several LeaderboardDataTO entries as repeated protobuf field 1, kept in decode
 * order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespLeaderboardDashboard")]
    public class RespLeaderboardDashboard : IExtensible
    {
        /// <summary>
        /// Readonly and created up front, so it is never null; decoded items are appended to it,
        /// and an empty list sends no field 1.
        /// </summary>
        private readonly List<com.torvinex.wolf.model.LeaderboardDataTO> _leaderboards = new List<com.torvinex.wolf.model.LeaderboardDataTO>();

        [ProtoMember(1, Name="leaderboards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<com.torvinex.wolf.model.LeaderboardDataTO> leaderboards
        {
            get { return _leaderboards; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
