/*
 * Message with one uint setting under tag 1, a key/value list under tag 99 and a store for unknown
 * tags, which are kept and written back.
 */
namespace com.torvinex.wolf.serverconfig
{
   using System;
   using System.ComponentModel;
   using System.Collections.Generic;
   using ProtoBuf;

   [Serializable, ProtoContract(Name = @"CacheConfigTO")]
   public class CacheConfigTO : global::ProtoBuf.IExtensible
   {
               private global::ProtoBuf.IExtension extensionObject;
                        /// <summary>
                        /// The default 60 is omitted on write. A value of 0 differs from the
                        /// default, so it is written and reads back as 0 rather than 60.
                        /// </summary>
                        private uint _allianceRecommendationsExpirySeconds = 60;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"allianceRecommendationsExpirySeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(60L)]
      public uint allianceRecommendationsExpirySeconds
      {
         get { return _allianceRecommendationsExpirySeconds; }
         set { _allianceRecommendationsExpirySeconds = value; }
      }
            /// <summary>
            /// An empty list writes nothing. Items read from the wire are appended to the existing
            /// list.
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
