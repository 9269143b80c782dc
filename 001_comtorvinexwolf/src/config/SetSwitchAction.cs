/*
 * Wraps a switch-setting action. Populate(BaseActionTO) fills the base part and, when the record
 * carries a SetSwitchAction sub-message, stores a reference to it; value then reads straight from
 * that message. SetSwitchActionTO holds a string and a boolean as protobuf-net fields 1 and 2.
 */
using System;

namespace com.torvinex.wolf.config {
   
   public class SetSwitchAction : BaseAction {
	  private GameConfig root;
      public SetSwitchActionTO setSwitchActionTO;
	  
      public SetSwitchAction(GameConfig root, BaseActionTO _base) :base(root, _base){
         this.root = root;
         if (this.setSwitchActionTO != null) {
            this.Populate(_base);
         }
      }


      /// <summary>
      /// Reads through the stored TO, so a Populate that found the sub-message must run first; a
      /// field absent on the wire reads as true.
      /// </summary>
      public bool value {
         get{
            return setSwitchActionTO.value;
         }
      }

      /// <summary>
      /// CreateStub does not populate; callers run Populate(BaseActionTO) on the result before
      /// reading value.
      /// </summary>
      public static SetSwitchAction CreateStub(GameConfig root, BaseActionTO _base){
         SetSwitchAction retVal = new SetSwitchAction(root, _base);
         
         return retVal;
      }

      override public void Populate(BaseActionTO _base) {
         base.Populate(_base);
         if (_base != null && _base.SetSwitchAction != null) {
             this.Populate(_base.SetSwitchAction);
         }
      }

      public void Populate(SetSwitchActionTO setSwitchActionTO) {
			this.setSwitchActionTO = setSwitchActionTO;
      }
   }


   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetSwitchActionTO")]
   public class SetSwitchActionTO : global::ProtoBuf.IExtensible {
	  private global::ProtoBuf.IExtension extensionObject;
	  private string _key = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string key {
        get {return _key;}
        set { _key = value;}
      }
      /// <summary>
      /// With DefaultValueAttribute(true), protobuf-net writes this field only when it is false.
      /// </summary>
      private bool _value = true;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(true)]
      public bool value {
        get {return _value;}
        set { _value = value;}
      }

      #region IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
   }

}
