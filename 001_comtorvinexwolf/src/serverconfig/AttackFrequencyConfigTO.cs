/*
 * Message with an id string and two uint settings under tags 1 to 3, plus a key/value list, and a
 * store that keeps unknown tags and writes them back. Every scalar defaults to empty or zero, so a
 * fresh instance writes no bytes.
 */
namespace com.torvinex.wolf.serverconfig
{
   using System;
   using System.ComponentModel;
   using System.Collections.Generic;
   using ProtoBuf;

   [Serializable, ProtoContract(Name = @"AttackFrequencyConfigTO")]
   public class AttackFrequencyConfigTO : global::ProtoBuf.IExtensible
   {
               private global::ProtoBuf.IExtension extensionObject;
                        /// <summary>
                        /// An id of "" is not written. A null id is not written either, so it reads
                        /// back as "".
                        /// </summary>
                        private string _id = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public string id
      {
         get { return _id; }
         set { _id = value; }
      }
                        /// <summary>
                        /// Zero is the default for both uints, so a value of 0 never appears on the
                        /// wire and cannot be told apart from a missing field.
                        /// </summary>
                        private uint _attackRateThreshold = 0;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attackRateThreshold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(0L)]
      public uint attackRateThreshold
      {
         get { return _attackRateThreshold; }
         set { _attackRateThreshold = value; }
      }
                        private uint _targetCycleTimeSecs = 0;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"targetCycleTimeSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(0L)]
      public uint targetCycleTimeSecs
      {
         get { return _targetCycleTimeSecs; }
         set { _targetCycleTimeSecs = value; }
      }
            /// <summary>
            /// This message puts its key/value list at tag 100, whereas the others here use 99.
            /// Tags are scoped to each message, so the difference causes no clash.
            /// </summary>
            private readonly global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
      [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions
      {
         get { return _extensions; }
      }        
         #region [Extension] methods
         global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
         #endregion
   }
}
