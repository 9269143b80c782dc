/*
 * Holds the top level of the space bridge configuration: a camera reset speed and an ordered list
 * of sequences. SpaceBridgeTemplate wraps a SpaceBridgeTemplateTO and, in Populate, turns each
 * sequence message into a SpaceBridgeSequenceTemplate. Each of those builds its own keyframes, so
 * a single Populate call builds the whole tree at once.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	public class SpaceBridgeTemplate 
	{    
		private GameConfig root;
		public SpaceBridgeTemplateTO spaceBridgeTemplateTO;
		public float cameraResetSpeed { get { return spaceBridgeTemplateTO.cameraResetSpeed; } }
		public readonly List<SpaceBridgeSequenceTemplate> sequences = new List<SpaceBridgeSequenceTemplate>();

		// constructor
		public SpaceBridgeTemplate(GameConfig root, SpaceBridgeTemplateTO spaceBridgeTemplateTO) {
			this.root = root;
			// With a null message nothing is built, and sequences stays empty until Populate is
			// called.
			if (spaceBridgeTemplateTO != null) Populate(spaceBridgeTemplateTO) ;
		}

		public static SpaceBridgeTemplate CreateStub(GameConfig root, SpaceBridgeTemplateTO spaceBridgeTemplateTO)
		{
			return new SpaceBridgeTemplate(root, spaceBridgeTemplateTO);
		}

		public void Populate(SpaceBridgeTemplateTO spaceBridgeTemplateTO)
		{
			 this.spaceBridgeTemplateTO = spaceBridgeTemplateTO;
			 // Clearing first lets Populate be called again with a new message without keeping the
			 // old sequences.
			 sequences.Clear();
			 spaceBridgeTemplateTO.sequences.ForEach(value => sequences.Add(SpaceBridgeSequenceTemplate.CreateAndPopulate(root, value)));

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SpaceBridgeTemplateTO")]
	public class SpaceBridgeTemplateTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public SpaceBridgeTemplateTO() {}

		private float _cameraResetSpeed = default(float);
		/// <summary>
		/// Tag numbers do not follow declaration order: sequences is 1 and cameraResetSpeed is 2.
		/// The numbers, not the order, must stay fixed for existing data to read back.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cameraResetSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float cameraResetSpeed
		{
			get { return _cameraResetSpeed;}
			set { _cameraResetSpeed = value; }
		}
		private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO> _sequences = new global::System.Collections.Generic.List<com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO>();
		[global::ProtoBuf.ProtoMember(1, Name=@"sequences", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.torvinex.wolf.config.SpaceBridgeSequenceTemplateTO> sequences
		{
			get { return _sequences; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
