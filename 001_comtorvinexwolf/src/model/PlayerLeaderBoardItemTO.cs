/*
 * Carries one leaderboard row as a protobuf-net message: optional clide and player name strings, a
 * required score, optional position and score2 integers, and optional nested alliance and player
 * messages. Only score is always written. Every other member is skipped when it equals its default
 * of empty string, 0 or null, and is read back as that same default from the field initializers.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.model
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerLeaderBoardItemTO")]
    public class PlayerLeaderBoardItemTO : global::ProtoBuf.IExtensible
    {
        private string _clide = "";

        private string _playerName = "";

        /// <summary>
        /// score is required and so is written even at 0, while a score2 of 0 is omitted; both read
        /// back as 0, but only score costs bytes.
        /// </summary>
        private int _score;
        private int _position = default(int);
        /// <summary>
        /// Both nested messages start null; a row holding a full PlayerTO serializes that whole
        /// player, lists included, inside this row.
        /// </summary>
        private AllianceTO _alliance = null;
        private PlayerTO _player = null;
        private int _score2 = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        public PlayerLeaderBoardItemTO() {}

        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clide
        {
            get { return _clide; }
            set { _clide = value; }
        }
        [global::System.ComponentModel.DefaultValue(""), global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int)), global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }
        [global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"alliance", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AllianceTO alliance
        {
            get { return _alliance; }
            set { _alliance = value; }
        }
        [global::System.ComponentModel.DefaultValue(null), global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerTO player
        {
            get { return _player; }
            set { _player = value; }
        }
        /// <summary>
        /// score2 declares its default in a separate DefaultValue attribute, which has the same
        /// effect as the combined form used on position.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"score2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int score2
        {
            get { return _score2; }
            set { _score2 = value; }
        }
        #region IExtensible Members
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
