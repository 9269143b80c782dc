/*
 * Builds the shop's category tree from protobuf-net records. A ShopCategory wraps a ShopCategoryTO
 * and turns each of its items into a ShopCategoryItem, while ShopChestItem wraps a chest offer and
 * builds a Resource wrapper for its cost. Plain fields are read straight from the stored TO.
 * Fields holding ids are resolved through GameConfig lookups each time the property is read.
 * Populate stores the TO and builds child wrappers; ShopCategory and ShopChestItem call it from
 * their constructors only when given a non-null TO.
 */
using System;
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
   
   public class ShopCategory  {
	  /// <summary>
	  /// Kept so that lookups, and the child wrappers built in Populate, resolve ids against the
	  /// same configuration.
	  /// </summary>
	  private GameConfig root;
      public ShopCategoryTO shopCategoryTO;
	  
      /// <summary>
      /// A null TO skips Populate, leaving items empty and every TO-backed property with nothing to
      /// read until Populate is called.
      /// </summary>
      public ShopCategory(GameConfig root, ShopCategoryTO shopCategoryTO){
         this.root = root;
         if (shopCategoryTO != null) {
            this.Populate(shopCategoryTO);
         }
      }


      public string id {
         get{
            return shopCategoryTO.id;
         }
      }

      public string name {
         get{
            return shopCategoryTO.name;
         }
      }

      /// <summary>
      /// Only a null id skips the lookup; the TO field defaults to an empty string, which is still
      /// passed to GetScalingSpriteById. The sprite is looked up again on each read, not cached.
      /// </summary>
      public ScalingSprite uiImage {
         get{
            return (shopCategoryTO.uiImage == null? null: root.GetScalingSpriteById(shopCategoryTO.uiImage));
         }
      }

      /// <summary>
      /// Filled only by Populate, which rebuilds it from the TO; readonly means the list object
      /// itself never changes, only its contents.
      /// </summary>
      public readonly List<ShopCategoryItem> items 
            = new List<ShopCategoryItem>();
      /// <summary>
      /// Resolved through GetRequirementById on every read, with the same null-only check as
      /// uiImage.
      /// </summary>
      public RequirementTemplate requirement {
         get{
            return (shopCategoryTO.requirement == null? null: root.GetRequirementById(shopCategoryTO.requirement));
         }
      }

         /// <summary>
         /// Unlike the per-item factory, this does not call Populate again; the constructor already
         /// did so for a non-null TO.
         /// </summary>
         public static ShopCategory CreateStub(GameConfig root, ShopCategoryTO shopCategoryTO){
         ShopCategory retVal = new ShopCategory(root, shopCategoryTO);
         
         return retVal;
      }

      public void Populate(ShopCategoryTO shopCategoryTO) {
			this.shopCategoryTO = shopCategoryTO;
			// Clearing first makes repopulation replace rather than append: a TO with 3 items
			// gives 3 wrappers, and calling Populate again with it still leaves 3.
			this.items.Clear();
			// Each item wrapper shares root, so its id-based properties resolve against the same
			// GameConfig; the TO's items list starts empty, so a category with no items yields an
			// empty list.
			shopCategoryTO.items.ForEach(value => {
					items.Add(ShopCategoryItem.CreateAndPopulate(root, value));
				});
      }
   }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopCategoryTO")]
   public class ShopCategoryTO : global::ProtoBuf.IExtensible  {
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
      private string _uiImage = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uiImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string uiImage {
        get {return _uiImage;}
        set { _uiImage = value;}
      }
      /// <summary>
      /// A repeated field without a setter: protobuf-net adds decoded entries to this existing
      /// list, so the list is never null.
      /// </summary>
      private readonly global::System.Collections.Generic.List<ShopCategoryItemTO> _items = new global::System.Collections.Generic.List<ShopCategoryItemTO>();
      [global::ProtoBuf.ProtoMember(4, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<ShopCategoryItemTO> items {
        get {return _items;}
      }
  
      private string _requirement = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string requirement {
        get {return _requirement;}
        set { _requirement = value;}
      }
      /// <summary>
      /// Key-value string pairs at tag 10; like items, protobuf-net fills this list in place.
      /// </summary>
      private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
      [global::ProtoBuf.ProtoMember(10, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
        get {return _extensions;}
      }
      #region IExtensible
      /// <summary>
      /// protobuf-net keeps fields with unknown tags in extensionObject, so data written by a newer
      /// contract survives a read and rewrite.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
   }

	/// <summary>
	/// Wraps one entry of a category; each content field holds an id that the matching property
	/// resolves through GameConfig.
	/// </summary>
	public class ShopCategoryItem  {
	  private GameConfig root;
      public ShopCategoryItemTO shopCategoryItemTO;
	  
      public ShopCategoryItem(GameConfig root, ShopCategoryItemTO shopCategoryItemTO){
         this.root = root;
         if (shopCategoryItemTO != null) {
            this.Populate(shopCategoryItemTO);
         }
      }


      public bool scaleToFit {
         get{
            return shopCategoryItemTO.scaleToFit;
         }
      }

      /// <summary>
      /// Every lookup property resolves its id on each read. Only a null id returns null, and the
      /// TO defaults each id to an empty string.
      /// </summary>
      public BuildingTemplate building {
         get{
            return (shopCategoryItemTO.building == null? null: root.GetBuildingById(shopCategoryItemTO.building));
         }
      }

      public ResourceBundle resourceBundle {
         get{
            return (shopCategoryItemTO.resourceBundle == null? null: root.GetResourceBundleById(shopCategoryItemTO.resourceBundle));
         }
      }

      /// <summary>
      /// The chest id resolves to a ShopChestItem, the other wrapper defined in this file.
      /// </summary>
      public ShopChestItem chest {
         get{
            return (shopCategoryItemTO.chest == null? null: root.GetShopChestById(shopCategoryItemTO.chest));
         }
      }

      public InAppPurchaseBundle inAppPurchaseBundle {
         get{
            return (shopCategoryItemTO.inAppPurchaseBundle == null? null: root.GetInAppPurchaseBundleById(shopCategoryItemTO.inAppPurchaseBundle));
         }
      }

      public InAppPurchaseTimeline inAppPurchaseTimeline {
         get{
            return (shopCategoryItemTO.inAppPurchaseTimeline == null? null: root.GetInAppPurchaseBundleTimelineById(shopCategoryItemTO.inAppPurchaseTimeline));
         }
      }

         /// <summary>
         /// The constructor already populates a non-null TO, and the second Populate only reassigns
         /// the same reference, so the result is unchanged. A null TO reaches Populate here and is
         /// stored as null.
         /// </summary>
         public static ShopCategoryItem CreateAndPopulate(GameConfig root, ShopCategoryItemTO shopCategoryItemTO){
         ShopCategoryItem retVal = new ShopCategoryItem(root, shopCategoryItemTO);
         
         retVal.Populate(shopCategoryItemTO);

         return retVal;
      }

      public void Populate(ShopCategoryItemTO shopCategoryItemTO) {
			this.shopCategoryItemTO = shopCategoryItemTO;
      }
   }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopCategoryItemTO")]
   public class ShopCategoryItemTO : global::ProtoBuf.IExtensible  {
	  private global::ProtoBuf.IExtension extensionObject;
	  private string _building = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"building", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string building {
        get {return _building;}
        set { _building = value;}
      }
      private string _resourceBundle = "";
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resourceBundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string resourceBundle {
        get {return _resourceBundle;}
        set { _resourceBundle = value;}
      }
      private string _chest = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chest", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string chest {
        get {return _chest;}
        set { _chest = value;}
      }
      private bool _scaleToFit = false;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"scaleToFit", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(false)]
      public bool scaleToFit {
        get {return _scaleToFit;}
        set { _scaleToFit = value;}
      }
      private string _inAppPurchaseBundle = "";
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"inAppPurchaseBundle", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string inAppPurchaseBundle {
        get {return _inAppPurchaseBundle;}
        set { _inAppPurchaseBundle = value;}
      }
      /// <summary>
      /// Tags do not follow declaration order: inAppPurchaseTimeline is 5 and inAppPurchaseBundle
      /// is 6. The tags are what must stay fixed.
      /// </summary>
      private string _inAppPurchaseTimeline = "";
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"inAppPurchaseTimeline", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string inAppPurchaseTimeline {
        get {return _inAppPurchaseTimeline;}
        set { _inAppPurchaseTimeline = value;}
      }
      private bool _debug = false;
      /// <summary>
      /// Tag 100 sits apart from the content fields 1 to 6; its default of false is not written.
      /// </summary>
      [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"debug", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(false)]
      public bool debug {
        get {return _debug;}
        set { _debug = value;}
      }
      #region IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
   }

	/// <summary>
	/// Wraps a chest offer. Unlike the other wrappers here, it builds a child object, a Resource
	/// for cost, instead of reading the TO for every field.
	/// </summary>
	public class ShopChestItem  {
	  private GameConfig root;
      public ShopChestItemTO shopChestItemTO;
	  
      public ShopChestItem(GameConfig root, ShopChestItemTO shopChestItemTO){
         this.root = root;
         if (shopChestItemTO != null) {
            this.Populate(shopChestItemTO);
         }
      }


      public string id {
         get{
            return shopChestItemTO.id;
         }
      }

      /// <summary>
      /// Returns the TO's own list typed as ICollection, so changes made through it change the TO.
      /// </summary>
      public ICollection<string> chestIds {
         get{
            return shopChestItemTO.chestIds;
         }
      }

      public string name {
         get{
            return shopChestItemTO.name;
         }
      }

	  /// <summary>
	  /// Built during Populate; it stays null unless a Populate has seen a cost.
	  /// </summary>
	  private Resource _cost;
      public Resource cost {
         get{
            return _cost;
         }
      }

      public ScalingSprite uiImage {
         get{
            return (shopChestItemTO.uiImage == null? null: root.GetScalingSpriteById(shopChestItemTO.uiImage));
         }
      }

         public static ShopChestItem CreateStub(GameConfig root, ShopChestItemTO shopChestItemTO){
         ShopChestItem retVal = new ShopChestItem(root, shopChestItemTO);
         
         return retVal;
      }

      public void Populate(ShopChestItemTO shopChestItemTO) {
			this.shopChestItemTO = shopChestItemTO;
            // Built in two steps, CreateStub and then Populate with the same ResourceTO; the null
            // check on the next line skips the second step when the TO had no cost.
            if (shopChestItemTO.cost != null) this._cost = Resource.CreateStub(root, shopChestItemTO.cost);
            if (this._cost != null) this._cost.Populate(shopChestItemTO.cost);
      }
   }

   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopChestItemTO")]
   public class ShopChestItemTO : global::ProtoBuf.IExtensible  {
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
	  private ResourceTO _cost = null;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute(default(ResourceTO))]
      public ResourceTO cost {
        get {return _cost;}
        set { _cost = value;}
      }
      private string _uiImage = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"uiImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValueAttribute("")]
      public string uiImage {
        get {return _uiImage;}
        set { _uiImage = value;}
      }
      /// <summary>
      /// Ids are kept as plain strings; nothing in this file resolves them against GameConfig.
      /// </summary>
      private readonly global::System.Collections.Generic.List<string> _chestIds = new global::System.Collections.Generic.List<string>();
      [global::ProtoBuf.ProtoMember(6, Name=@"chestIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<string> chestIds {
        get {return _chestIds;}
      }
  
      private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
      /// <summary>
      /// Here extensions uses tag 100, unlike tag 10 in ShopCategoryTO; each contract numbers its
      /// own fields.
      /// </summary>
      [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
        get {return _extensions;}
      }
      #region IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
   }

}
