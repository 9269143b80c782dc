/*
 * Wraps a protobuf ResistEffectTO that carries two string lists, a float modifier and a
 * multiplicative flag, and exposes each one as a read-through property. CreateStub goes through
 * the constructor, which attaches a non-null message straight away. So, unlike stubs from
 * RequirementTemplate.CreateStub, a stub here can be read at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config {
	public class ResistEffect
	{
		GameConfig root;
		public ResistEffectTO resistEffectTO;
		
		public ResistEffect (GameConfig root, ResistEffectTO resistEffectTO)
		{
			this.root = root;
			if (resistEffectTO != null) Populate (resistEffectTO);
		}
						
		/// <summary>
		/// Returns the message's own List typed as ICollection, not a copy, so adding or removing
		/// items through it changes the message itself.
		/// </summary>
		public ICollection<String> resistTypes {
			get {
				return resistEffectTO.resistTypes;
			}
		}
		
		public ICollection<String> effectStackKeys {
			get {
				return resistEffectTO.effectStackKeys;
			}
		}
		
		public float modifier {
			get {
				return resistEffectTO.modifier;
			}
		}
		
		public bool multiplicative {
			get {
				return resistEffectTO.multiplicative;
			}
		}
	
		
		public static ResistEffect CreateStub(GameConfig root, ResistEffectTO resistEffectTO) {			
			return new ResistEffect(root, resistEffectTO);
		}

		public void Populate (ResistEffectTO resistEffectTO)
		{
			this.resistEffectTO = resistEffectTO;
		}
	}
		

	
	[global::System.Serializable]
	[ProtoContract(Name = "ResistEffectTO")]
	public class ResistEffectTO : global::ProtoBuf.IExtensible
	{
	
		private IExtension extensionObject;
	
	

		private readonly global::System.Collections.Generic.List<string> _resistTypes = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name="resistTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> resistTypes
		{
			 get { return _resistTypes; }
		}
	
	
		private readonly global::System.Collections.Generic.List<string> _effectStackKeys = new global::System.Collections.Generic.List<string>();
		/// <summary>
		/// Tag 4 although declared second. Wire order follows tags, so moving a declaration has no
		/// effect, but renumbering a tag breaks existing data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name="effectStackKeys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> effectStackKeys
		{
			 get { return _effectStackKeys; }
		}
	
		private float _modifier = 0.0f;
		/// <summary>
		/// FixedSize writes the float as four bytes. An unset modifier reads back as 0.0, and
		/// DefaultValue keeps 0.0 from being written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="modifier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float modifier
		{
			get { return _modifier; }
			set { _modifier = value; }
		}
	
		private bool _multiplicative = new bool();
		/// <summary>
		/// Defaults to false. A false value is not written, so a message without tag 3 and one with
		/// an explicit false read back alike.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="multiplicative", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool multiplicative
		{
			get { return _multiplicative; }
			set { _multiplicative = value; }
		}
	
		 
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			
	}
		  
			
}
