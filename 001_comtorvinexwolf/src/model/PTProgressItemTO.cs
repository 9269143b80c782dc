/*
 * Describes one entry of a progress listing as a protocol buffer message for protobuf-net. It
 * holds an optional nested player message plus three integers that are always written. Tags 1 to 4
 * fix the wire layout. Fields the class does not declare are kept in an extension object, so they
 * survive a read-then-write round trip.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.torvinex.wolf.model {
    [Serializable, ProtoContract(Name=@"PTProgressItemTO")]
    public class PTProgressItemTO : IExtensible
    {
      
        private  PlayerTO _player = default(PlayerTO);
        [ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
        [DefaultValue(default(PlayerTO))]
        public PlayerTO player
        {
            get { return _player; }
            set { _player = value; }
        }
        private int _fightsRemaining;
        /// <summary>
        /// This member is required, so the value goes on the wire even when it is 0. TwosComplement
        /// writes a plain varint, so a negative count costs ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"fightsRemaining", DataFormat = DataFormat.TwosComplement)]
        public int fightsRemaining
        {
            get { return _fightsRemaining; }
            set { _fightsRemaining = value; }
        }
        private int _points;
        [ProtoMember(3, IsRequired = true, Name=@"points", DataFormat = DataFormat.TwosComplement)]
        public int points
        {
            get { return _points; }
            set { _points = value; }
        }
        private int _secondsToAchieveScore;
        [ProtoMember(4, IsRequired = true, Name=@"secondsToAchieveScore", DataFormat = DataFormat.TwosComplement)]
        public int secondsToAchieveScore
        {
            get { return _secondsToAchieveScore; }
            set { _secondsToAchieveScore = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
