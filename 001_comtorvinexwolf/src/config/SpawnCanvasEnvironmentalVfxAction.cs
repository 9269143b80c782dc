/*
 * Builds the list of VFX prefab assets for an action whose settings arrive as a sub-message of the
 * shared BaseActionTO. SpawnCanvasEnvironmentalVfxAction extends BaseAction. Its Populate override
 * first passes the whole message to the base class, then, if the sub-message is present, resolves
 * each prefab id to a UnityAsset through root.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
	public class SpawnCanvasEnvironmentalVfxAction : BaseAction
	{    
		private GameConfig root;
		public SpawnCanvasEnvironmentalVfxActionTO spawnCanvasEnvironmentalVfxActionTO;
		public readonly List<UnityAsset> vfxPrefabs = new List<UnityAsset>();

		// constructor
		public SpawnCanvasEnvironmentalVfxAction(GameConfig root, BaseActionTO _base) : base(root, _base) {
			this.root = root;
			if (spawnCanvasEnvironmentalVfxActionTO != null) Populate(_base) ;
		}

		public static SpawnCanvasEnvironmentalVfxAction CreateStub(GameConfig root, BaseActionTO _base)
		{
			return new SpawnCanvasEnvironmentalVfxAction(root, _base);
		}

		public override void Populate(BaseActionTO _base)
		{
			 base.Populate(_base);
			 // When the base message carries no sub-message of this kind, vfxPrefabs keeps its
			 // previous contents.
			 if (_base != null && _base.SpawnCanvasEnvironmentalVfxAction != null) Populate(_base.SpawnCanvasEnvironmentalVfxAction);

		}

		public void Populate(SpawnCanvasEnvironmentalVfxActionTO spawnCanvasEnvironmentalVfxActionTO)
		{
			 this.spawnCanvasEnvironmentalVfxActionTO = spawnCanvasEnvironmentalVfxActionTO;
			 vfxPrefabs.Clear();
			 // Resolved eagerly, one asset per id in message order: with ids a and b, vfxPrefabs
			 // holds the lookup of a, then the lookup of b.
			 spawnCanvasEnvironmentalVfxActionTO.vfxPrefabs.ForEach(value => vfxPrefabs.Add(root.GetUnityAssetById(value)));

		}
	}

	[global::System.Serializable, ProtoContract(Name=@"SpawnCanvasEnvironmentalVfxActionTO")]
	public class SpawnCanvasEnvironmentalVfxActionTO : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public SpawnCanvasEnvironmentalVfxActionTO() {}

		private readonly global::System.Collections.Generic.List<string> _vfxPrefabs = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name=@"vfxPrefabs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> vfxPrefabs
		{
			get { return _vfxPrefabs; }
		}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
