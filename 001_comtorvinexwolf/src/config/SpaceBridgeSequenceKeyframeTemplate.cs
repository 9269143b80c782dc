/*
 * Describes one keyframe of a space bridge sequence: start and end times, two reward flags, a
 * sound event name, an optional prefab and an optional camera move.
 * SpaceBridgeSequenceKeyframeTemplate sits over a SpaceBridgeSequenceKeyframeTemplateTO message.
 * Its scalar properties read the message directly, the prefab id is resolved to a UnityAsset on
 * each read, and the camera move is wrapped once, in Populate, as a MoveCameraSpaceBridgeAction.
 * SpaceBridgeSequenceTemplate builds one of these per keyframe message through CreateAndPopulate.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	public class SpaceBridgeSequenceKeyframeTemplate 
	{    
		private GameConfig root;
		public SpaceBridgeSequenceKeyframeTemplateTO spaceBridgeSequenceKeyframeTemplateTO;
		public float startTime { get { return spaceBridgeSequenceKeyframeTemplateTO.startTime; } }
		public float endTime { get { return spaceBridgeSequenceKeyframeTemplateTO.endTime; } }
		public bool showReward { get { return spaceBridgeSequenceKeyframeTemplateTO.showReward; } }
		public bool highlightReward { get { return spaceBridgeSequenceKeyframeTemplateTO.highlightReward; } }
		public string soundEvent { get { return spaceBridgeSequenceKeyframeTemplateTO.soundEvent; } }
		/// <summary>
		/// Looked up through root every time it is read, so this object holds no asset itself; null
		/// only when the stored id is null.
		/// </summary>
		public UnityAsset prefab { get { return spaceBridgeSequenceKeyframeTemplateTO.prefab == null ? null : root.GetUnityAssetById(spaceBridgeSequenceKeyframeTemplateTO.prefab); } }
		/// <summary>
		/// Set only by Populate, from the nested moveCamera message; null until Populate sees one.
		/// </summary>
		private MoveCameraSpaceBridgeAction _moveCamera = null;
		public MoveCameraSpaceBridgeAction moveCamera { get { return _moveCamera; } }

		// constructor
		public SpaceBridgeSequenceKeyframeTemplate(GameConfig root, SpaceBridgeSequenceKeyframeTemplateTO spaceBridgeSequenceKeyframeTemplateTO) {
			this.root = root;
			if (spaceBridgeSequenceKeyframeTemplateTO != null) Populate(spaceBridgeSequenceKeyframeTemplateTO) ;
		}

		/// <summary>
		/// The message must not be null here. The constructor runs Populate once, and this method
		/// runs it a second time on the same message, so each call creates a fresh _moveCamera
		/// wrapper from that message.
		/// </summary>
		public static SpaceBridgeSequenceKeyframeTemplate CreateAndPopulate(GameConfig root, SpaceBridgeSequenceKeyframeTemplateTO spaceBridgeSequenceKeyframeTemplateTO) {
			SpaceBridgeSequenceKeyframeTemplate spaceBridgeSequenceKeyframeTemplate = new SpaceBridgeSequenceKeyframeTemplate(root, spaceBridgeSequenceKeyframeTemplateTO);
			spaceBridgeSequenceKeyframeTemplate.Populate(spaceBridgeSequenceKeyframeTemplateTO);
			return spaceBridgeSequenceKeyframeTemplate;
		}

		public void Populate(SpaceBridgeSequenceKeyframeTemplateTO spaceBridgeSequenceKeyframeTemplateTO)
		{
			 this.spaceBridgeSequenceKeyframeTemplateTO = spaceBridgeSequenceKeyframeTemplateTO;
			 // The wrapper is created from the nested message and then handed the same message
			 // again through its own Populate; the second guard skips that call when no wrapper
			 // exists.
			 if (spaceBridgeSequenceKeyframeTemplateTO.moveCamera != null) _moveCamera = MoveCameraSpaceBridgeAction.CreateStub(root, spaceBridgeSequenceKeyframeTemplateTO.moveCamera);
			 if (_moveCamera != null) _moveCamera.Populate(spaceBridgeSequenceKeyframeTemplateTO.moveCamera);

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SpaceBridgeSequenceKeyframeTemplateTO")]
	public class SpaceBridgeSequenceKeyframeTemplateTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public SpaceBridgeSequenceKeyframeTemplateTO() {}

		private float _startTime = default(float);
		/// <summary>
		/// Both times use four-byte fixed encoding and default to 0, which is not written to the
		/// stream.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float startTime
		{
			get { return _startTime;}
			set { _startTime = value; }
		}

		private float _endTime = default(float);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float endTime
		{
			get { return _endTime;}
			set { _endTime = value; }
		}
		private string _prefab = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string prefab
		{
			get { return _prefab;}
			set { _prefab = value; }
		}

		private bool _showReward = default(bool);
		/// <summary>
		/// Bools default to false, so only true values are written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"showReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool showReward
		{
			get { return _showReward;}
			set { _showReward = value; }
		}

		private bool _highlightReward = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"highlightReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool highlightReward
		{
			get { return _highlightReward;}
			set { _highlightReward = value; }
		}
		private com.torvinex.wolf.config.MoveCameraSpaceBridgeActionTO _moveCamera = null;
		/// <summary>
		/// Tag 6 is not used by this type; the nested message is written embedded, and an absent
		/// field leaves it null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"moveCamera", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.torvinex.wolf.config.MoveCameraSpaceBridgeActionTO moveCamera
		{
			get { return _moveCamera;}
			set { _moveCamera = value; }
		}
		private string _soundEvent = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"soundEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string soundEvent
		{
			get { return _soundEvent;}
			set { _soundEvent = value; }
		}
		/// <summary>
		/// The extension object is created on demand when createIfMissing is true, and it holds
		/// fields this type does not declare.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
