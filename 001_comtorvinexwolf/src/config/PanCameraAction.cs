/*
 * Adds a camera-pan variant of BaseAction that carries x, y, a seconds value and an optional
 * EntitySelector. Populate(BaseActionTO) fills the base part, then hands the PanCameraAction
 * sub-message to the second overload. That overload stores the message and builds the selector in
 * two steps: it creates it through CreateStub, then populates it from the same message. The x, y
 * and seconds properties read straight from the stored message, so they need that overload to have
 * run first.
 */
using System;

using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config {
	public class PanCameraAction : BaseAction {

		// Root
		private GameConfig root;
		public PanCameraActionTO panCameraActionTO;

		// Base
		private EntitySelector _selector;
	
		public PanCameraAction( GameConfig root , BaseActionTO _base ) : base( root , _base )
		{
			this.root = root;
			if( panCameraActionTO != null )
				Populate( _base );
		}


		// Property accessors
		public float x 
		{
			get { return panCameraActionTO.x; }
		}

		public float y 
		{
			get { return panCameraActionTO.y; }
		}

		public float seconds 
		{
			get { return panCameraActionTO.seconds; }
		}

		public EntitySelector selector 
		{
			get { return _selector; }
		}
		

		public static PanCameraAction CreateStub(GameConfig root, BaseActionTO _base)
		{
			return new PanCameraAction( root, _base );
		}

		public override void Populate(BaseActionTO _base)
		{
			base.Populate(_base);
			// The base part is refreshed even when the sub-message is absent; the type-specific
			// overload runs only when it is present.
			if (_base != null && _base.PanCameraAction != null) 
				Populate(_base.PanCameraAction);

		}

		/// <summary>
		/// Requires a non-null message, which is dereferenced for its selector.
		/// </summary>
		public void Populate(PanCameraActionTO panCameraActionTO)
		{
			this.panCameraActionTO = panCameraActionTO;

			// Instantiate references, with null checks.
			if( panCameraActionTO.selector != null ) _selector = EntitySelector.CreateStub(root, panCameraActionTO.selector);

			// Populate references, with null checks.
			if (_selector != null) _selector.Populate(panCameraActionTO.selector);


		}

	}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PanCameraActionTO")]
  		public class PanCameraActionTO : global::ProtoBuf.IExtensible {
    		private global::ProtoBuf.IExtension extensionObject;
			private float _x = default(float);
			/// <summary>
			/// Tags start at 2 in this message, so a field with tag 1 on the wire is kept only in
			/// the extension object.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			[global::System.ComponentModel.DefaultValue(default(float))]
			public float x
			{
				get { return _x; }
				set { _x = value; }
			}
			private float _y = default(float);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			[global::System.ComponentModel.DefaultValue(default(float))]
			public float y
			{
				get { return _y; }
				set { _y = value; }
			}
			/// <summary>
			/// The null default lets Populate tell an absent selector from a present one.
			/// </summary>
			private com.torvinex.wolf.config.EntitySelectorTO _selector = null;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"selector", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public com.torvinex.wolf.config.EntitySelectorTO selector
			{
				get { return _selector; }
				set { _selector = value; }
			}
			private float _seconds = default(float);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"seconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			[global::System.ComponentModel.DefaultValue(default(float))]
			public float seconds
			{
				get { return _seconds; }
				set { _seconds = value; }
			}
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
}
