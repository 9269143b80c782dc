/*
 * Wraps a news-feed story action. Populate(BaseActionTO) fills the base part and, when the record
 * carries the ShowNewsFeedStoryAction sub-message, stores it so that storyId can read from it.
 */
using System;

namespace com.torvinex.wolf.config {
   
   public class ShowNewsFeedStoryAction : BaseAction {
	  private GameConfig root;
      public ShowNewsFeedStoryActionTO showNewsFeedStoryActionTO;
	  
      public ShowNewsFeedStoryAction(GameConfig root, BaseActionTO _base) :base(root, _base){
         this.root = root;
         if (this.showNewsFeedStoryActionTO != null) {
            this.Populate(_base);
         }
      }


      /// <summary>
      /// Reads through the stored TO; without a Populate that found the sub-message, there is no TO
      /// to read.
      /// </summary>
      public string storyId {
         get{
            return showNewsFeedStoryActionTO.storyId;
         }
      }

      /// <summary>
      /// The result is not populated here; call Populate(BaseActionTO) before reading storyId.
      /// </summary>
      public static ShowNewsFeedStoryAction CreateStub(GameConfig root, BaseActionTO _base){
         ShowNewsFeedStoryAction retVal = new ShowNewsFeedStoryAction(root, _base);
         
         return retVal;
      }

      override public void Populate(BaseActionTO _base) {
         base.Populate(_base);
         // The base part is filled even when this sub-message is absent.
         if (_base != null && _base.ShowNewsFeedStoryAction != null) {
             this.Populate(_base.ShowNewsFeedStoryAction);
         }
      }

      public void Populate(ShowNewsFeedStoryActionTO showNewsFeedStoryActionTO) {
			this.showNewsFeedStoryActionTO = showNewsFeedStoryActionTO;
      }
   }


   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShowNewsFeedStoryActionTO")]
   public class ShowNewsFeedStoryActionTO : global::ProtoBuf.IExtensible  {
	  private global::ProtoBuf.IExtension extensionObject;
	  private string _storyId = "";
      /// <summary>
      /// A single string field at tag 1; an empty storyId is not written, because it equals the
      /// declared default.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"storyId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string storyId {
        get {return _storyId;}
        set { _storyId = value;}
      }
      #region IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
   }

}
