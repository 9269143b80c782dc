/*
 * Message naming a reward chest with strings under tags 1 and 2 and a uint under tag 3, plus a
 * key/value list at tag 99 and a store for unknown tags. Empty strings and zero are the defaults
 * and are not written.
 */
namespace com.torvinex.wolf.serverconfig
{
   using System;
   using System.ComponentModel;
   using System.Collections.Generic;
   using ProtoBuf;

   [Serializable, ProtoContract(Name = @"BattleRewardChestTO")]
   public class BattleRewardChestTO : global::ProtoBuf.IExtensible
   {
               private global::ProtoBuf.IExtension extensionObject;
                        private string _id = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public string id
      {
         get { return _id; }
         set { _id = value; }
      }
                        /// <summary>
                        /// rewardChest is free text. Nothing here checks what it names, so any
                        /// string round-trips unchanged.
                        /// </summary>
                        private string _rewardChest = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardChest", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue("")]
      public string rewardChest
      {
         get { return _rewardChest; }
         set { _rewardChest = value; }
      }
                        /// <summary>
                        /// Only 0 matches the default and is omitted. Any other value, such as 1 or
                        /// 5, is written as a one-byte varint after a one-byte key.
                        /// </summary>
                        private uint _triggerOnOffenceWin = 0;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"triggerOnOffenceWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(0L)]
      public uint triggerOnOffenceWin
      {
         get { return _triggerOnOffenceWin; }
         set { _triggerOnOffenceWin = value; }
      }
            /// <summary>
            /// Items read from the wire are appended, so reusing an instance for a second message
            /// mixes the items of both.
            /// </summary>
            private readonly global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>();
      [global::ProtoBuf.ProtoMember(99, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
