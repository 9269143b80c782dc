/*
 * Carries the parameters of a camera-shake action. The wrapper keeps the ShakeCameraActionTO
 * sub-message found by Populate(BaseActionTO), and its intensity and time properties read straight
 * from it. The TO defines both as floats, with defaults of 0.1 and 0.25.
 */
using System;

namespace com.torvinex.wolf.config {
   
   public class ShakeCameraAction : BaseAction {
	  private GameConfig root;
      public ShakeCameraActionTO shakeCameraActionTO;
	  
      public ShakeCameraAction(GameConfig root, BaseActionTO _base) :base(root, _base){
         this.root = root;
         if (this.shakeCameraActionTO != null) {
            this.Populate(_base);
         }
      }


      /// <summary>
      /// Both getters dereference shakeCameraActionTO, so a prior Populate must have found the
      /// ShakeCameraAction sub-message.
      /// </summary>
      public float intensity {
         get{
            return shakeCameraActionTO.intensity;
         }
      }

      public float time {
         get{
            return shakeCameraActionTO.time;
         }
      }

      public static ShakeCameraAction CreateStub(GameConfig root, BaseActionTO _base){
         ShakeCameraAction retVal = new ShakeCameraAction(root, _base);
         
         return retVal;
      }

      /// <summary>
      /// Base population comes first; the typed message is picked up only when it is present in the
      /// record.
      /// </summary>
      override public void Populate(BaseActionTO _base) {
         base.Populate(_base);
         if (_base != null && _base.ShakeCameraAction != null) {
             this.Populate(_base.ShakeCameraAction);
         }
      }

      public void Populate(ShakeCameraActionTO shakeCameraActionTO) {
			this.shakeCameraActionTO = shakeCameraActionTO;
      }
   }


   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShakeCameraActionTO")]
   public class ShakeCameraActionTO : global::ProtoBuf.IExtensible  {
	  private global::ProtoBuf.IExtension extensionObject;
	  private float _intensity = 0.1f;
      /// <summary>
      /// FixedSize stores each float as four bytes. A value equal to its default, for example
      /// intensity 0.1, is not written, and an absent field reads back as that default.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"intensity", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValueAttribute(0.1f)]
      public float intensity {
        get {return _intensity;}
        set { _intensity = value;}
      }
	  private float _time = 0.25f;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValueAttribute(0.25f)]
      public float time {
        get {return _time;}
        set { _time = value;}
      }

      #region IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
   }

}
