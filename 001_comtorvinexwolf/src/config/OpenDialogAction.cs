/*
 * Adds the dialog-opening variant of BaseAction. Base fields come from BaseActionTO, while the
 * dialog choice and asset id come from its OpenDialogAction sub-message. The overriding Populate
 * fills the base part first and then stores the sub-message, and dialogAsset resolves its id
 * through the GameConfig root on each read.
 */
using System;

using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config {
	public class OpenDialogAction : BaseAction {

		// Root
		private GameConfig root;
		/// <summary>
		/// Set only by Populate(OpenDialogActionTO). Both dialog and dialogAsset dereference it, so
		/// they need a call with a non-null sub-message first.
		/// </summary>
		public OpenDialogActionTO openDialogActionTO;
	
		public OpenDialogAction( GameConfig root , BaseActionTO _base ) : base( root , _base )
		{
			this.root = root;
			if( openDialogActionTO != null )
				Populate( _base );
		}


		// Property accessors
		public DialogChoice dialog 
		{
			get { return openDialogActionTO.dialog; }
		}

		public UnityAsset dialogAsset 
		{
			get {
				return openDialogActionTO.dialogAsset == null ? null : 
					root.GetUnityAssetById( openDialogActionTO.dialogAsset );
			}
		}
		

		public static OpenDialogAction CreateStub(GameConfig root, BaseActionTO _base)
		{
			return new OpenDialogAction( root, _base );
		}

		public override void Populate(BaseActionTO _base)
		{
			base.Populate(_base);
			// Without a sub-message the base part is still refreshed, but openDialogActionTO keeps
			// its earlier value, which is null on a fresh object.
			if (_base != null && _base.OpenDialogAction != null) 
				Populate(_base.OpenDialogAction);

		}

		public void Populate(OpenDialogActionTO openDialogActionTO)
		{
			this.openDialogActionTO = openDialogActionTO;


		}

	}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenDialogActionTO")]
  		public class OpenDialogActionTO : global::ProtoBuf.IExtensible {
    		private global::ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// NoDialog is the default value, so it is left off the wire.
			/// </summary>
			private DialogChoice _dialog = DialogChoice.NoDialog;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dialog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(DialogChoice.NoDialog)]
			public DialogChoice dialog
			{
				get { return _dialog; }
				set { _dialog = value; }
			}
			private string _dialogAsset = "";
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dialogAsset", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string dialogAsset
			{
				get { return _dialogAsset; }
				set { _dialogAsset = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
}
