/*
 * Reply carrying at most one LeaderboardDataTO as optional protobuf field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.commands
{
    [Serializable, ProtoContract(Name="RespLeaderboard")]
    public class RespLeaderboard : IExtensible
    {
        private com.torvinex.wolf.model.LeaderboardDataTO _leaderboard = null;
        /// <summary>
        /// Null when the reply holds no leaderboard; protobuf-net skips a null member on write, and
        /// a missing field 1 leaves it null after reading.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name="leaderboard", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public com.torvinex.wolf.model.LeaderboardDataTO leaderboard
        {
            get { return _leaderboard; }
            set { _leaderboard = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
