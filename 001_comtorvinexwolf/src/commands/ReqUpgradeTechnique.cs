/*
 * Reports a technique upgrade for one troop as before-and-after pairs of level and step count. All
 * five fields are required.
 */
using System;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUpgradeTechnique")]
    public class ReqUpgradeTechnique : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// No initializer, so the troop id is null until set. It is the only reference-typed field
        /// in this message.
        /// </summary>
        private string _troopId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"troopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string troopId
        {
            get { return _troopId; }
            set { _troopId = value; }
        }

        /// <summary>
        /// Levels and steps come as before/after pairs in tags 2 to 5. The code stores them as
        /// given and does not compare the after values with the before values.
        /// </summary>
        private int _techniqueLevelBefore;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"techniqueLevelBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int techniqueLevelBefore
        {
            get { return _techniqueLevelBefore; }
            set { _techniqueLevelBefore = value; }
        }

        private int _techniqueLevelAfter;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"techniqueLevelAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int techniqueLevelAfter
        {
            get { return _techniqueLevelAfter; }
            set { _techniqueLevelAfter = value; }
        }

        /// <summary>
        /// Required int fields are written even when 0. For example, stepsBefore = 0 is sent
        /// explicitly as tag 4 with value 0 rather than omitted.
        /// </summary>
        private int _stepsBefore;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"stepsBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stepsBefore
        {
            get { return _stepsBefore; }
            set { _stepsBefore = value; }
        }

        private int _stepsAfter;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"stepsAfter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stepsAfter
        {
            get { return _stepsAfter; }
            set { _stepsAfter = value; }
        }

        /// <summary>
        /// Hands protobuf-net the store for unknown fields, created only when createIfMissing is
        /// true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
