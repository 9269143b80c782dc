/*
 * Exposes a HUD-change action from an action record. The wrapper keeps a reference to the
 * SetHudActionTO sub-message, and its type, canExit and hidden properties read straight through
 * it. CreateAndPopulate builds the object and runs Populate(BaseActionTO), which fills the base
 * part and then picks out the SetHudAction sub-message. CreateStub leaves that step to the caller.
 */
using System;

namespace com.torvinex.wolf.config {
   
   public class SetHudAction : BaseAction {
	  private GameConfig root;
      public SetHudActionTO setHudActionTO;
	  
      public SetHudAction(GameConfig root, BaseActionTO _base) :base(root, _base){
         this.root = root;
         if (this.setHudActionTO != null) {
            this.Populate(_base);
         }
      }


      /// <summary>
      /// Every getter dereferences setHudActionTO, so a Populate call that found the sub-message
      /// must run first.
      /// </summary>
      public HudType type {
         get{
            return setHudActionTO.type;
         }
      }

      public bool canExit {
         get{
            return setHudActionTO.canExit;
         }
      }

      public bool hidden {
         get{
            return setHudActionTO.hidden;
         }
      }

         public static SetHudAction CreateStub(GameConfig root, BaseActionTO _base){
         SetHudAction retVal = new SetHudAction(root, _base);
         
         return retVal;
      }

         /// <summary>
         /// Runs the full population explicitly after construction, so the returned object is ready
         /// to read when the record has a SetHudAction part.
         /// </summary>
         public static SetHudAction CreateAndPopulate(GameConfig root, BaseActionTO _base){
         SetHudAction retVal = new SetHudAction(root, _base);
         
         retVal.Populate(_base);

         return retVal;
      }

      override public void Populate(BaseActionTO _base) {
         base.Populate(_base);
         if (_base != null && _base.SetHudAction != null) {
             this.Populate(_base.SetHudAction);
         }
      }

      public void Populate(SetHudActionTO setHudActionTO) {
			this.setHudActionTO = setHudActionTO;
      }
   }


   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetHudActionTO")]
   public class SetHudActionTO : global::ProtoBuf.IExtensible {
	  private global::ProtoBuf.IExtension extensionObject;
	  /// <summary>
	  /// protobuf-net leaves a field equal to its DefaultValueAttribute off the wire, so a missing
	  /// type reads back as NoHud and a missing canExit reads back as true.
	  /// </summary>
	  private HudType _type = HudType.NoHud;
      /// <summary>
      /// Tags start at 5 here; these numbers, not the declaration order, identify each field on the
      /// wire.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(HudType.NoHud)]
      public HudType type {
        get {return _type;}
        set { _type = value;}
      }
      private bool _canExit = true;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"canExit", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(true)]
      public bool canExit {
        get {return _canExit;}
        set { _canExit = value;}
      }
      private bool _hidden = false;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hidden", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(false)]
      public bool hidden {
        get {return _hidden;}
        set { _hidden = value;}
      }

      #region IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
   }

}
