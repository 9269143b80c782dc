/*
 * Describes a shuttle type from configuration. ShuttleTemplate wraps a ShuttleTemplateTO, reading
 * id, name, numSlots and index straight from it and resolving shuttleTemplate through
 * GameConfig.GetTroopById on every read. The constructor stores the TO through Populate when it is
 * non-null, and CreateStub just calls that constructor. ShuttleTemplateTO is the protobuf-net
 * contract, with signed integers zigzag-encoded, a fixed-size float and a repeated list of string
 * pairs.
 */
using System;
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
   
   public class ShuttleTemplate  {
	  /// <summary>
	  /// Kept for the troop lookup done by shuttleTemplate.
	  /// </summary>
	  private GameConfig root;
      public ShuttleTemplateTO shuttleTemplateTO;
	  
      /// <summary>
      /// With a null TO nothing is stored, and every property has no TO to read until Populate is
      /// called.
      /// </summary>
      public ShuttleTemplate(GameConfig root, ShuttleTemplateTO shuttleTemplateTO){
         this.root = root;
         if (shuttleTemplateTO != null) {
            this.Populate(shuttleTemplateTO);
         }
      }


      public string id {
         get{
            return shuttleTemplateTO.id;
         }
      }

      public int numSlots {
         get{
            return shuttleTemplateTO.numSlots;
         }
      }

      public int index {
         get{
            return shuttleTemplateTO.index;
         }
      }

      public string name {
         get{
            return shuttleTemplateTO.name;
         }
      }

      /// <summary>
      /// The TO holds a troop id. Only a null id skips GetTroopById; the field defaults to an empty
      /// string, which is still looked up.
      /// </summary>
      public TroopTemplate shuttleTemplate {
         get{
            return (shuttleTemplateTO.shuttleTemplate == null? null: root.GetTroopById(shuttleTemplateTO.shuttleTemplate));
         }
      }

         public static ShuttleTemplate CreateStub(GameConfig root, ShuttleTemplateTO shuttleTemplateTO){
         ShuttleTemplate retVal = new ShuttleTemplate(root, shuttleTemplateTO);
         
         return retVal;
      }

      /// <summary>
      /// Only swaps the reference and builds no derived state, so a new TO takes effect on the next
      /// property read.
      /// </summary>
      public void Populate(ShuttleTemplateTO shuttleTemplateTO) {
			this.shuttleTemplateTO = shuttleTemplateTO;
      }
   }


   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShuttleTemplateTO")]
   public class ShuttleTemplateTO : global::ProtoBuf.IExtensible  {
	  private global::ProtoBuf.IExtension extensionObject;
	  private string _id = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string id {
        get {return _id;}
        set { _id = value;}
      }
      private string _name = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string name {
        get {return _name;}
        set { _name = value;}
      }
      private int _numSlots = 0;
      /// <summary>
      /// ZigZag maps signed values to unsigned ones before varint encoding: 0 becomes 0, -1 becomes
      /// 1, 1 becomes 2 and 3 becomes 6, so small negative counts stay one byte.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"numSlots", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      [global::System.ComponentModel.DefaultValueAttribute(0)]
      public int numSlots {
        get {return _numSlots;}
        set { _numSlots = value;}
      }
      private string _shuttleTemplate = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"shuttleTemplate", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string shuttleTemplate {
        get {return _shuttleTemplate;}
        set { _shuttleTemplate = value;}
      }
      private int _maxLeadersAllowed = 0;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxLeadersAllowed", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      [global::System.ComponentModel.DefaultValueAttribute(0)]
      public int maxLeadersAllowed {
        get {return _maxLeadersAllowed;}
        set { _maxLeadersAllowed = value;}
      }
      private int _index = 0;
      /// <summary>
      /// index uses the same zigzag encoding at tag 8; tags 4 and 5 are not used by this contract.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
      [global::System.ComponentModel.DefaultValueAttribute(0)]
      public int index {
        get {return _index;}
        set { _index = value;}
      }
      private float _offensivePowerMultipler = 0F;
      /// <summary>
      /// FixedSize writes the float as four bytes at tag 9; its default of 0 is not written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"offensivePowerMultipler", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValueAttribute(0F)]
      public float offensivePowerMultipler {
        get {return _offensivePowerMultipler;}
        set { _offensivePowerMultipler = value;}
      }
      private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
      /// <summary>
      /// Tag 1000 still fits in a two-byte field key, since the key is (1000 &lt;&lt; 3) | 2 =
      /// 8002, which is below 16384. protobuf-net fills the list in place.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1000, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
        get {return _extensions;}
      }
      #region IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
   }

}
