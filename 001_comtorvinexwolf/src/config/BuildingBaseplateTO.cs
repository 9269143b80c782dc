/*
 * Defines the protobuf-net contract for a building baseplate: its id, a destroyed-prefab asset id,
 * per-faction prefab messages and generic key/value extensions.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace com.torvinex.wolf.config
{	
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuildingBaseplateTO")]
    public partial class BuildingBaseplateTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
		private string _id = "";
		/// <summary>
		/// Holds an asset id, not an asset; BuildingBaseplate resolves it through the root config.
		/// It starts empty, matching its DefaultValue, so an unset value is not written.
		/// </summary>
		private string _destroyedPrefab = "";
		private readonly List<FactionPrefabTO> _baseplateFactionPrefab = new List<FactionPrefabTO>();
		private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
		
		[global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

		[global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"destroyedPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string destroyedPrefab
        {
            get { return _destroyedPrefab; }
            set { _destroyedPrefab = value; }
        }

		/// <summary>
		/// Get-only: protobuf-net adds decoded FactionPrefabTO entries to the readonly list, so it
		/// is never null, though it may be empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"baseplateFactionPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<FactionPrefabTO> baseplateFactionPrefab
		{
			get { return _baseplateFactionPrefab; }
		}

		/// <summary>
		/// Tag 1000 sits far above the data tags. The wire format identifies this member only by
		/// that number, so the number must stay fixed.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1000, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<StringKeyStringValuePairTO> extensions
		{
			get { return _extensions; }
		}

		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		#endregion
    }
	
}
