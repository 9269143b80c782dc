/*
 * Wraps the deploy-zone part of an action record. Populate(BaseActionTO) fills the base part
 * first. When the record carries a SetDeployZone sub-message, it copies that in and builds an
 * IntRange wrapper for each of x and y. The x and y properties return the wrappers built during
 * the last Populate; they do not read the TO each time.
 */
using System;

namespace com.torvinex.wolf.config {
   
   public class SetDeployZone : BaseAction {
	  private GameConfig root;
      public SetDeployZoneTO setDeployZoneTO;
	  
	  private IntRange _x;
	  private IntRange _y;

	  public SetDeployZone(GameConfig root, BaseActionTO _base) :base(root, _base){
		 this.root = root;
         if (setDeployZoneTO != null) {
            this.Populate(_base);
         }
      }


      public IntRange x {
         get{
            return this._x;
         }
      }

      public IntRange y {
         get{
            return this._y;
         }
      }

      /// <summary>
      /// Returns the constructed object without calling Populate itself, so x and y stay null until
      /// a Populate overload has run.
      /// </summary>
      public static SetDeployZone CreateStub(GameConfig root, BaseActionTO _base){
         SetDeployZone retVal = new SetDeployZone(root, _base);
         
         return retVal;
      }

      /// <summary>
      /// Base fields are filled first; a record without the SetDeployZone sub-message leaves the
      /// typed part untouched.
      /// </summary>
      override public void Populate(BaseActionTO _base) {
         base.Populate(_base);
         if (_base != null && _base.SetDeployZone != null) {
             this.Populate(_base.SetDeployZone);
         }
      }

      public void Populate(SetDeployZoneTO setDeployZoneTO) {
		  this.setDeployZoneTO = setDeployZoneTO;
          // Each range is made in two steps, CreateStub and then Populate with the same TO; an
          // absent range skips both steps, so its wrapper is not rebuilt.
          if (setDeployZoneTO.x != null) this._x = IntRange.CreateStub(root, setDeployZoneTO.x);
          if (setDeployZoneTO.y != null) this._y = IntRange.CreateStub(root, setDeployZoneTO.y);
          if (this._x != null) this._x.Populate(setDeployZoneTO.x);
          if (this._y != null) this._y.Populate(setDeployZoneTO.y);
      }
   }
   

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetDeployZoneTO")]
   public class SetDeployZoneTO : global::ProtoBuf.IExtensible  {
	  private global::ProtoBuf.IExtension extensionObject;
	  private IntRangeTO _x = null;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(default(IntRangeTO))]
      public IntRangeTO x {
        get {return _x;}
        set { _x = value;}
      }
	  private IntRangeTO _y = null;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(default(IntRangeTO))]
      public IntRangeTO y {
        get {return _y;}
        set { _y = value;}
      }

      #region IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
   }

}
