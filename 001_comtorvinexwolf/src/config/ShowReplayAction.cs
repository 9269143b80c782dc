/*
 * Wraps a replay-showing action. The Populate(BaseActionTO) override fills the base part, then
 * stores the ShowReplayAction sub-message when present, and the two string properties read from
 * it. ShowReplayActionTO also has a battleType enum at tag 3, encoded as a varint and defaulting
 * to BTUnknown.
 */
using System;

namespace com.torvinex.wolf.config {
   
   public class ShowReplayAction : BaseAction {
	  private GameConfig root;
      public ShowReplayActionTO showReplayActionTO;
	  
      public ShowReplayAction(GameConfig root, BaseActionTO _base) :base(root, _base){
         this.root = root;
         if (this.showReplayActionTO != null) {
            this.Populate(_base);
         }
      }


      /// <summary>
      /// Both string getters dereference showReplayActionTO, so a Populate that found the
      /// sub-message must run first.
      /// </summary>
      public string attackerClide {
         get{
            return showReplayActionTO.attackerClide;
         }
      }

      public string replayId {
         get{
            return showReplayActionTO.replayId;
         }
      }

      /// <summary>
      /// Returns the object as constructed; population is left to the caller.
      /// </summary>
      public static ShowReplayAction CreateStub(GameConfig root, BaseActionTO _base){
         ShowReplayAction retVal = new ShowReplayAction(root, _base);
         
         return retVal;
      }

      /// <summary>
      /// Base fields come first, so they are set even when the record lacks this sub-message.
      /// </summary>
      override public void Populate(BaseActionTO _base) {
         base.Populate(_base);
         if (_base != null && _base.ShowReplayAction != null) {
             this.Populate(_base.ShowReplayAction);
         }
      }

      public void Populate(ShowReplayActionTO showReplayActionTO) {
			this.showReplayActionTO = showReplayActionTO;
      }
   }


   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShowReplayActionTO")]
   public class ShowReplayActionTO : global::ProtoBuf.IExtensible  {
	  private global::ProtoBuf.IExtension extensionObject;
	  /// <summary>
	  /// Fields 1 and 2 are strings that default to empty and are left off the wire when empty.
	  /// </summary>
	  private string _attackerClide = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"attackerClide", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string attackerClide {
        get {return _attackerClide;}
        set { _attackerClide = value;}
      }
      private string _replayId = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"replayId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string replayId {
        get {return _replayId;}
        set { _replayId = value;}
      }
	  private BattleType _battleType = BattleType.BTUnknown;
      /// <summary>
      /// TwosComplement writes the enum's integer value as a plain varint; BTUnknown is the default
      /// and is not written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValueAttribute(BattleType.BTUnknown)]
      public BattleType battleType {
        get {return _battleType;}
        set { _battleType = value;}
      }
      #region IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
   }

}
